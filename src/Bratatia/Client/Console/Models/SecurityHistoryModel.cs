/*
 * Row model for one security history entry, built on MvvmLight's ViewModelBase. Only IsChecked
 * raises PropertyChanged. The other auto-properties change silently, so a bound view sees their
 * values only if they are set before binding or the view is rebound.
 */
using GalaSoft.MvvmLight;
using System;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Utils;

namespace Bratatia.Client.Console.Models
{
    public class SecurityHistoryModel : ViewModelBase
    {
        public Guid PreventionKey { get; set; }

        public LocalDateTime Time { get; set; }

        public string Process { get; set; }

        public string ProcessVersion { get; set; }

        public Severity Severity { get; set; }

        public String Epm { 
            get; set; 
        }

        public String Source { get; set; }

        public String Details { get; set; }

        public PreventionModes PreventionMode { get; set; }

        private bool _isChecked;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Raises PropertyChanged on every set, even when the value is unchanged.
                _isChecked = value;
                RaisePropertyChanged("IsChecked");
            }
        }

    }
}
