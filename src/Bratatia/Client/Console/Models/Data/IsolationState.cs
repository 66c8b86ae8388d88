/*
 * Event data for a machine's isolation state.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class IsolationState : EventArgs
    {
        public IsolationStateEnum State { get; set; }

        /// <summary>
        /// Maps each of the two known states to a fixed name. Any other value, such as an unnamed
        /// integer cast to the enum, gives InvalidIsolationState.
        /// </summary>
        public override string ToString()
        {
            switch (State)
            {
                case IsolationStateEnum.Isolated:
                    return "IsolatedIsolationState";
                case IsolationStateEnum.NotIsolated:
                    return "NotIsolatedIsolationState";
                default:
                    return "InvalidIsolationState";
            }
        }
    }
}
