/*
 * Balloon view model that names an admin for a live terminal session. It passes the mode to the
 * base class and reads the logo flag from Service once at construction.
 */
using System;
using GalaSoft.MvvmLight;

namespace Bratatia.Client.Console.ViewModel
{
    public class LiveRemoteControlBalloonViewModel : GeneralBalloonViewModel
    {
        String _admin_name;
        Service _service;
        bool _disable_cortex_logo;
        public LiveRemoteControlBalloonViewModel(View.GuiManager gui, string admin_name, Utils.LiveTerminalMode mode, Service service)
            : base(gui, mode)
        {
            _admin_name = admin_name;
            _service = service;
            // Read once; later changes in Service are not reflected unless the property is set
            // again.
            DisableCortexLogo = _service.DisableCortexLogo();
        }
        public String AdminName
        {
            get { return _admin_name; }
            set
            {
                _admin_name = value;
                RaisePropertyChanged(() => AdminName);
            }
        }
        public bool DisableCortexLogo
        {
            get { return _disable_cortex_logo; }
            set { _disable_cortex_logo = value; RaisePropertyChanged(() => DisableCortexLogo); }
        }
    }
}
