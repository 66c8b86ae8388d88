/*
 * Carries a scan session together with a progress snapshot to progress event handlers.
 */
using System;

namespace Bratatia.Client.Console.Models
{
    public class ScanProgressEventArgs : EventArgs
    {
        public IScanSession session { get; set; }
        public NativeScanSession.Progress progress { get; set; }
    }
}
