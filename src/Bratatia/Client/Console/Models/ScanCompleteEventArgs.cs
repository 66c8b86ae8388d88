/*
 * Carries the finished scan session to completion event handlers.
 */
using System;

namespace Bratatia.Client.Console.Models
{
    public class ScanCompleteEventArgs : EventArgs
    {
        public IScanSession session { get; set; }
    }
}
