/*
 * Scan view model that attaches to each newly created session marked as a system scan and reports
 * that its scan cannot be aborted. Cleanup removes the handler, since the ScanManager singleton
 * otherwise keeps this instance referenced.
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using Bratatia.Client.Console.Properties;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Models;

namespace Bratatia.Client.Console.ViewModel
{
    public class SystemScanViewModel : BaseScanViewModel
    {

        #region public members

        public SystemScanViewModel()
        {
            ScanManager.Instance.OnScanCreated += this.OnScanCreated;
        }

        public override void Cleanup()
        {
            ScanManager.Instance.OnScanCreated -= this.OnScanCreated;
            base.Cleanup();
        }

        #endregion

        #region private data

        void OnScanCreated(object sender, ScanSessionEventArgs e)
        {
            // Sessions that are not system scans are ignored.
            if (e.session.IsSystemScan)
            {
                AttachToSession(e.session);
            }
        }

        #endregion

        public override bool Abortable { get { return false; } }
    }
}
