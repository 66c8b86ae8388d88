/*
 * Hosts the custom and system scan view models and switches which of the two panels is visible. It
 * starts on the system scan panel. When a custom scan session starts, it moves to the custom panel
 * by itself. The two commands let the view switch by hand. After any of these switches exactly one
 * of the two visibilities is Visible.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Windows;

namespace Bratatia.Client.Console.ViewModel
{
    public class ScanViewModel : ViewModelBase
    {
        /// <summary>
        /// The public fields and the read-only properties below expose the same two instances.
        /// </summary>
        public CustomScanViewModel _customScan;
        public SystemScanViewModel _systemScan;

        private Visibility _systemScanVisible;
        private Visibility _customScanVisible;

        public ScanViewModel()
        {
            _customScan = new CustomScanViewModel();
            _systemScan = new SystemScanViewModel();

            // Both visibility fields start at Visibility.Visible, the enum's zero value, so this
            // call is what collapses the custom panel. Only that change raises a notification.
            SelectSystemScanView();

            _customScan.OnScanStarted += OnCustomScanStarted;
        }

        /// <summary>
        /// Switches to the custom panel whenever a custom scan starts, whichever panel the user had
        /// chosen.
        /// </summary>
        private void OnCustomScanStarted(object sender, System.EventArgs Args)
        {
            SelectCustomScanView();
        }

        public void SelectSystemScanView()
        {
            SystemScanVisible = Visibility.Visible;
            CustomScanVisible = Visibility.Collapsed;
        }

        public void SelectCustomScanView()
        {
            SystemScanVisible = Visibility.Collapsed;
            CustomScanVisible = Visibility.Visible;
        }

        public RelayCommand SelectSystemScanViewCommand
        {
            // Like StopScanCommand, each read builds a new command object.
            get { return new RelayCommand(SelectSystemScanView); }
        }

        public RelayCommand SelectCustomScanViewCommand
        {
            get { return new RelayCommand(SelectCustomScanView); }
        }

        public Visibility CustomScanVisible
        {
            get 
            {
                return _customScanVisible;
            }
            set
            {
                // Both visibility setters raise a change only when the value actually differs.
                if (_customScanVisible != value)
                {
                    _customScanVisible = value;
                    RaisePropertyChanged("CustomScanVisible");
                }
            }
        }
        
        public Visibility SystemScanVisible
        {
            get 
            {
                return _systemScanVisible; 
            }
            set
            {
                if(_systemScanVisible != value)
                {
                    _systemScanVisible = value;
                    RaisePropertyChanged("SystemScanVisible");
                }
            }
        }

        public CustomScanViewModel CustomScan
        {
            get { return _customScan; }
        }

        public SystemScanViewModel SystemScan
        {
            get { return _systemScan; }
        }
    }
}
