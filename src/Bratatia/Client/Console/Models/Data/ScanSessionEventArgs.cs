/*
 * Event data handing an IScanSession to handlers through the lowercase session property.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class ScanSessionEventArgs : EventArgs
    {
        public IScanSession session { get; set; }
    }
}
