/*
 * Carries a connection's state, server name, update time and agent location as event data, and
 * defines value equality over all four fields.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class ConnectionState : EventArgs
    {
        public ConnectionStateEnum State { get; set; }
        public string ServerName { get; set; }
        public DateTime UpdateTime { get; set; }
        public AgentLocation AgentLocation { get; set; }

        public override bool Equals(object obj)
        {
            // An argument that is not a ConnectionState becomes null through the cast and so
            // compares unequal.
            return Equals(obj as ConnectionState);
        }

        public bool Equals(ConnectionState o)
        {
            // ServerName is compared ordinally, and two null names count as equal.
            return o != null && State.Equals(o.State) && string.Equals(ServerName, o.ServerName) && UpdateTime.Equals(o.UpdateTime) && AgentLocation.Equals(o.AgentLocation);
        }

        /// <summary>
        /// The hash uses only UpdateTime. Equals compares it too, so equal instances share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return UpdateTime.GetHashCode();
        }

    }
}
