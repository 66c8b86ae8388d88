using Bratatia.Client.Console.Utils;
using System;

namespace Bratatia.Client.Console.Models
{
    /// <summary>
    /// A scan the console starts or follows: its events, control and report.
    /// </summary>
    public interface IScanSession
    {
        bool IsSystemScan { get; }

        event EventHandler OnScanStarted;
        event EventHandler<ScanCompleteEventArgs> OnScanCompleted;
        event EventHandler<ScanProgressEventArgs> OnProgressUpdated;

        void Start();
        void Stop();
        void StopAsync();
        bool isAlive();
        ScanReportReader GetReport();
    }
}
