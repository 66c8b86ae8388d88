/*
 * Permission-request balloon with the same shape as the live terminal balloon: it stores the admin
 * name and the logo flag. It uses the base constructor without a mode, so LiveTerminalMode keeps
 * its default value.
 */
using System;
using GalaSoft.MvvmLight;

namespace Bratatia.Client.Console.ViewModel
{
    public class LiveRemoteControlPermissionRequestViewModel : GeneralBalloonViewModel
    {
        String _admin_name;
        Service _service;
        bool _disable_cortex_logo;
        public LiveRemoteControlPermissionRequestViewModel(View.GuiManager gui, string admin_name, Service service)
            : base(gui)
        {
            _admin_name = admin_name;
            _service = service;
            // Read once at construction, like the other balloon view models.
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
