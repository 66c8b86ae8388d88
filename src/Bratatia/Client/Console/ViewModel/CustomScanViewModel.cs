/*
 * Follows the scan sessions that the scan manager creates, skipping system scans and attaching to
 * each new one in turn. Its scans are always abortable.
 */
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.Models.Data;

namespace Bratatia.Client.Console.ViewModel
{
    public class CustomScanViewModel : BaseScanViewModel
    {
        public CustomScanViewModel()
        {
            ScanManager.Instance.OnScanCreated += OnScanCreated;
        }

        public override void Cleanup()
        {
            // Removes the handler from the singleton's event so this instance is no longer
            // notified or kept referenced after cleanup.
            ScanManager.Instance.OnScanCreated -= OnScanCreated;
            base.Cleanup();
        }

        private void OnScanCreated(object sender, ScanSessionEventArgs e)
        {
            if (!e.session.IsSystemScan)
            {
                AttachToSession(e.session);
            }
        }

        override public bool Abortable
        {
            get
            {
                return true;
            }
        }
    }
}
