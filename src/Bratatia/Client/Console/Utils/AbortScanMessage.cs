/*
 * Ignores its XML node; handling it aborts the scan through the shared ScanManager instance and
 * returns true.
 */
using System.Xml;
using Bratatia.Client.Console.Models;

namespace Bratatia.Client.Console.Utils
{
    public class AbortScanMessage : IScanMessage
    {
        public AbortScanMessage(XmlNode node)
        {
        }

        public bool Handle()
        {
            ScanManager.Instance.AbortScan();
            return true;
        }
    }
}
