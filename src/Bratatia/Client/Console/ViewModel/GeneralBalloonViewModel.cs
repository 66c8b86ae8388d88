/*
 * Base view model for notification balloons. It keeps the GUI manager and an optional remediation
 * or live terminal mode chosen by the constructor. It also offers a "more info" command that
 * records the press and opens the main window on the security history tab. Dispose only suppresses
 * finalization and is called from Cleanup.
 */
using System.Windows;
using Bratatia.Client.Console.Utils;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace Bratatia.Client.Console.ViewModel
{
    public class GeneralBalloonViewModel : ViewModelBase, System.IDisposable
    {
        protected Utils.RemediationMode _remediation_mode;
        protected Utils.LiveTerminalMode _live_terminal_mode;

        /// <summary>
        /// The other constructors chain here, so the press flag starts false and the more-info area
        /// starts hidden.
        /// </summary>
        public GeneralBalloonViewModel(View.GuiManager gui)
        {
            _gui = gui;
            _wasMoreInfoPressed = false;
            // No setter exists; only subclasses can change it through the protected field.
            _moreInfoVisibility = Visibility.Hidden;
        }

        public GeneralBalloonViewModel(View.GuiManager gui, RemediationMode mode)
            : this(gui)
        {
            this._remediation_mode = mode;
        }

        public GeneralBalloonViewModel(View.GuiManager gui, LiveTerminalMode mode)
            :this(gui)
        {
            this._live_terminal_mode = mode;
        }

        public RemediationMode RemediationMode
        {
            get { return this._remediation_mode; }
            set
            {
                this._remediation_mode = value;
                RaisePropertyChanged(() => RemediationMode);
            }
        }

        public LiveTerminalMode LiveTerminalMode
        {
            get { return this._live_terminal_mode; }
            set
            {
                this._live_terminal_mode = value;
                RaisePropertyChanged(() => LiveTerminalMode);
            }
        }

        #region Private members

        private readonly View.GuiManager _gui;
        protected bool _wasMoreInfoPressed;
        protected Visibility _moreInfoVisibility;

        /// <summary>
        /// True only after OpenEventsTabAction has run, and nothing here resets it.
        /// </summary>
        public bool WasMoreInfoPressed
        {
            get { return _wasMoreInfoPressed; }
        }

        /// <summary>
        /// Each read returns a new RelayCommand.
        /// </summary>
        public RelayCommand OpenEventsTab
        {
            get { return new RelayCommand(OpenEventsTabAction); }
        }
        public void OpenEventsTabAction()
        {
            _wasMoreInfoPressed = true;
            _gui.ShowMainWindow(ConsoleTabs.SecurityHistory);
        }
        #endregion

        /// <summary>
        /// No resources are released; it only tells the garbage collector not to run a finalizer.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose runs before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Dispose();
            base.Cleanup();
        }
        public Visibility MoreInfoVisibility
        {
            get { return _moreInfoVisibility; }
        }
    }
}
