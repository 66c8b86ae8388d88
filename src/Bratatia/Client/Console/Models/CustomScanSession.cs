/*
 * Wraps a native scan session built from caller-chosen files and folders, and reports that it is
 * not a full system scan.
 */
using System.Collections.Generic;

namespace Bratatia.Client.Console.Models
{
    internal class CustomScanSession : ScanSessionBase
    {

        public CustomScanSession(ICollection<string> files, ICollection<string> folders)
            : base(NativeScanSession.Create(files, folders))
        {
            Log.Trace("Custom scan session created");
        }

        public override bool IsSystemScan => false;
    }
}
