/*
 * Holds the text for a device-control balloon: a message and a device type, plus the logo flag
 * read from Service once at construction. It uses the base constructor that takes only the GUI
 * manager, so neither a remediation mode nor a live terminal mode is set.
 */
using System;
using GalaSoft.MvvmLight;

namespace Bratatia.Client.Console.ViewModel
{
    public class DeviceControlBalloonViewModel : GeneralBalloonViewModel
    {
        String _device_type;
        String _message;
        Service _service;
        bool _disable_cortex_logo;
        public DeviceControlBalloonViewModel(View.GuiManager gui, string message, string device_type, Service service)
            : base(gui)
        {
            _message = message;
            _device_type = device_type;
            _service = service;

            // Read once; a later change in Service is not picked up unless the property is set
            // again.
            DisableCortexLogo = _service.DisableCortexLogo();
        }

        public String DeviceType
        {
            get { return _device_type; }
            set
            {
                _device_type = value;
                RaisePropertyChanged(() => DeviceType);
            }
        }
        public String DeviceControlMessage
        {
            get { return _message; }
            set
            {
                _message = value;
                RaisePropertyChanged(() => DeviceControlMessage);
            }
        }

        public bool DisableCortexLogo
        {
            get { return _disable_cortex_logo; }
            set { _disable_cortex_logo = value; RaisePropertyChanged(() => DisableCortexLogo); }
        }
    }
}
