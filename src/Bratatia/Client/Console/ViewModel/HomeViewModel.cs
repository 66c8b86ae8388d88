/*
 * Shows the agent's protection state on the home screen: an overall ServiceStatus plus enabled or
 * disabled images for exploit and malware protection. A worker thread started in the constructor
 * subscribes to the service's protection events and applies the current state. Every state passes
 * through OnProtectionChange under one lock, which drops any state no newer than the last one
 * applied. Cleanup waits for the worker before unsubscribing. A language change re-raises every
 * property so the translated texts refresh.
 */
using Bratatia.Client.Console.Localization;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using Bratatia.Client.Console.Utils;

namespace Bratatia.Client.Console.ViewModel
{
    public class HomeViewModel : ViewModelBase
    {
        /// <summary>
        /// Connecting and the connecting images are shown until the first state is applied.
        /// </summary>
        private ServiceStatus _serviceStatus = ServiceStatus.Connecting;
        private ImageSource _antiExploitProtectionStatus = ThemeModifier.ConnectingImage;
        private ImageSource _antiMalwareProtectionStatus = ThemeModifier.ConnectingImage;
        /// <summary>
        /// The last state applied; its UpdateTime is the cut-off for ignoring older or repeated
        /// updates. It is null before the first state and after the service reports none.
        /// </summary>
        private ProtectionState _latestState;
        /// <summary>
        /// Serialises the initial read with live events. The worker calls OnProtectionChange while
        /// already holding it, which works because Monitor locks are re-entrant on the same thread.
        /// </summary>
        private object _lock;
        private Thread _worker;
        private Service _service;
        private bool _disable_cortex_logo;

        public HomeViewModel(Service service)
        {
            _lock = new object();
            _service = service;
            DisableCortexLogo = _service.DisableCortexLogo();

            LanguageChangedEventManager.AddHandler(TranslationManager.Instance, OnLanguageChange);

            // Subscribing and the first status read run on a worker thread, so the constructor
            // does not wait on the service.
            _worker = new Thread(delegate()
            {
                lock (_lock)
                {
                    _service.OnUpdateProtectionState += OnProtectionChange;
                    OnProtectionChange(null, _service.Protection);
                }
            });
            _worker.Start();
        }

        public override void Cleanup()
        {
            LanguageChangedEventManager.RemoveHandler(TranslationManager.Instance, OnLanguageChange);
            // Joining first means the worker has finished its +=, so the -= below cannot run ahead
            // of it and leave the handler attached.
            _worker.Join();
            _service.OnUpdateProtectionState -= OnProtectionChange;
            base.Cleanup();
        }

        private void OnLanguageChange(object sender, EventArgs e)
        {
            // An empty property name tells WPF bindings that all properties changed, so every
            // translated string is read again.
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Checks run in order. No state sets everything to Disabled. A state not newer than the
        /// last is ignored. An incompatible agent shows Disabled and keeps the previous images. A
        /// licensed agent is Enabled when either protection is on and gets one image per
        /// protection. Anything else is Unlicensed, with the images unchanged. Example: Licensed
        /// with Exploit on and Malware off gives Enabled, an enabled exploit image and a disabled
        /// malware image.
        /// </summary>
        private void OnProtectionChange(object sender, ProtectionState protectionState)
        {
            lock (_lock)
            {
                if (protectionState == null)
                {
                    ServiceStatus = ServiceStatus.Disabled;
                    AntiExploitProtectionStatus = ThemeModifier.DisabledImage;
                    AntiMalwareProtectionStatus = ThemeModifier.DisabledImage;

                    _latestState = null;
                    return;
                }

                // Compare <= 0 drops equal timestamps as well as older ones, so the same state is
                // never applied twice.
                if (_latestState != null &&
                    DateTime.Compare(protectionState.UpdateTime, 
                                     _latestState.UpdateTime) <= 0) {
                        return;
                }

                // Recorded before the compatibility and licence checks, so even a state that ends
                // as Disabled or Unlicensed becomes the new cut-off.
                _latestState = protectionState;

                if (protectionState.Compatibility != 
                    CompatibilityStateEnum.Compatible)
                {
                    ServiceStatus = ServiceStatus.Disabled; 
                    return;
                }

                if (protectionState.License == LicenseStateEnum.Licensed)
                {
                    if (protectionState.Exploit || protectionState.Malware)
                    {
                        ServiceStatus = ServiceStatus.Enabled;
                    }
                    else
                    {
                        ServiceStatus = ServiceStatus.Disabled;
                    }
                    AntiExploitProtectionStatus = protectionState.Exploit ? ThemeModifier.EnabledImage : ThemeModifier.DisabledImage;
                    AntiMalwareProtectionStatus = protectionState.Malware ? ThemeModifier.EnabledImage : ThemeModifier.DisabledImage;
                    return;
                }

                ServiceStatus = ServiceStatus.Unlicensed;
            }
        }

        public string TitleMessage
        {
            get 
            { 
                // Connecting and Unkown show the agent label; every other status shows the
                // protection label.
                switch (_serviceStatus)
                {
                    case ServiceStatus.Connecting:
                    case ServiceStatus.Unkown:
                        return TranslationManager.Instance.Translate("AgentIsLabel");
                    default:
                        return TranslationManager.Instance.Translate("NextGenerationProtectionIsLabel");
                }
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

        public string ServiceStatusMessage
        {
            get
            {
                // The enum member's name is the translation key, so for example Enabled looks up
                // "Enabled".
                return TranslationManager.Instance.Translate(ServiceStatus.ToString());
            }
        }

        public ServiceStatus ServiceStatus
        {
            get { return _serviceStatus; }
            set 
            {
                _serviceStatus = value;
                // TitleMessage and ServiceStatusMessage are computed from this value and raise no
                // notification of their own, so a full refresh is needed.
                RaisePropertyChanged(null); //This will refresh all
            }
        }

        public ImageSource AntiExploitProtectionStatus
        {
            get { return _antiExploitProtectionStatus; }
            set
            {
                _antiExploitProtectionStatus = value;
                RaisePropertyChanged("AntiExploitProtectionStatus"); 
            }
        }

        public ImageSource AntiMalwareProtectionStatus
        {
            get { return _antiMalwareProtectionStatus; }
            set
            {
                _antiMalwareProtectionStatus = value;
                RaisePropertyChanged("AntiMalwareProtectionStatus"); 
            }
        }

        public String Version
        {
            get
            {
                return string.Format("{0} {1}", TranslationManager.Instance.Translate("VersionLabel"), VersionUtils.GetAssemblyVersion(3));
            }
        }
    }
}
