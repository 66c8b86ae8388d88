/*
 * Plain record of a remote party: causality identifier, IP address, port (UInt16, so 0 to 65535)
 * and pipe name.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class RemoteActor
    {
        public String CausalityId { get; set; }

        public String Ip { get; set; }

        public UInt16 Port { get; set; }

        public String PipeName { get; set; }
    }
}
