/*
 * Event data pairing a JobId with the UserChoice answer for it.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class LiveTerminalRequestArgs : EventArgs
    {
        public String JobId { get; set; }
        public UserChoice Answer { get; set; }
    }
}
