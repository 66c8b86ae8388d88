/*
 * Event data carrying one SecurityEvent plus the Silent flag.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class PreventionData : EventArgs
    {
        public SecurityEvent Event { get; set; }
        public Boolean Silent { get; set; }
    }
}
