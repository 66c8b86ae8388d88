/*
 * Prepares the content of a balloon that reports how a remediation action on a file turned out.
 * The base GeneralBalloonViewModel receives the GUI manager and the mode. The constructor turns
 * the mode into a success flag, picks the error text, and reads the logo setting from the service.
 * It shows the more-info control for every mode except the three network-traffic ones. The
 * properties expose the file name, error, success flag and logo setting to bindings.
 */
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Properties;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.View;
using System.Collections.Generic;

namespace Bratatia.Client.Console.ViewModel
{
    public class RemediationBalloonViewModel : GeneralBalloonViewModel
    {
        private bool _succeeded;
        private string _error;
        private string _filename;
        private Service _service;
        private bool _disable_cortex_logo;

        /// <summary>
        /// Reasons shown when quarantine is refused; only these four statuses have text.
        /// </summary>
        private readonly IDictionary<QuarantineNotSupportedStatus, string> _errorMapping =
            new Dictionary<QuarantineNotSupportedStatus, string>
            {
                {QuarantineNotSupportedStatus.BiggerThanQuota, Resources.QuarantineFolderFull},
                {QuarantineNotSupportedStatus.EfsEncryptedFile, Resources.QuarantineEfsEncrypted},
                {QuarantineNotSupportedStatus.NetworkPath, Resources.QuarantineNetworkFolder},
                {QuarantineNotSupportedStatus.ReadOnlyLocation, Resources.QuarantineReadOnlyLocation},
            };

        public RemediationBalloonViewModel(GuiManager gui, RemediationMode mode, QuarantineNotSupportedStatus status, string filename, string error, Service service) : base(gui, mode)
        {
            // Only the three succeeded modes and None count as success; every other mode shows as
            // a failure.
            switch (mode)
            {
                case RemediationMode.QuarantineSucceeded:
                case RemediationMode.RestoreSucceeded:
                case RemediationMode.None:
                case RemediationMode.DeleteSucceeded:
                    _succeeded = true;
                    break;
                default:
                    _succeeded = false;
                    break;
            }

            _filename = filename;
            _service = service;
            // Read once from the service at construction, so service must not be null.
            DisableCortexLogo = _service.DisableCortexLogo();
            // For a refused quarantine the reason comes from the status mapping, and any other
            // status throws KeyNotFoundException; other modes show the caller's error text. This
            // reads the base class's _remediation_mode, so the base constructor must set it from
            // mode first.
            _error = (_remediation_mode == RemediationMode.QuarantineNotSupported) ?
                _errorMapping[status] : error;
            // Written straight to the base field, so this line itself raises no change
            // notification.
            if (mode == RemediationMode.NetworkTrafficDisabled || mode == RemediationMode.NetworkTrafficEnabled || mode == RemediationMode.NetworkTrafficBlocked)
                _moreInfoVisibility = System.Windows.Visibility.Collapsed;
            else
                _moreInfoVisibility = System.Windows.Visibility.Visible;
        }

        public string FileName
        {
            get { return _filename; }
            set
            {
                _filename = value;
                RaisePropertyChanged("FileName");
            }
        }

        public string Error
        {
            get { return _error; }
            set
            {
                _error = value;
                RaisePropertyChanged("Error");
            } 
        }

        public bool Succeeded
        {
            get { return _succeeded; }
            set
            {
                _succeeded = value;
                RaisePropertyChanged("Succeeded");
            }
        }

        public bool DisableCortexLogo
        {
            get { return _disable_cortex_logo; }
            set
            {
                _disable_cortex_logo = value;
                RaisePropertyChanged("DisableCortexLogo");
            }
        }
    }
}
