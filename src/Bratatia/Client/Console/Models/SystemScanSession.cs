using Bratatia.Client.Console.Utils;

namespace Bratatia.Client.Console.Models
{
    /// <summary>
    /// A class which manages real-time scan progress synchronization.
    /// </summary>
    public class SystemScanSession : ScanSessionBase
    {

      
        /// <summary>
        /// OpenSystemScan runs before the base constructor; if it throws, no polling worker is
        /// started.
        /// </summary>
        public SystemScanSession()
            : base(NativeScanSession.OpenSystemScan())
        {
            Log.Trace("System scan session created");
        }

        public override bool IsSystemScan
        {
            get { return true; }
        }
    }
}
