/*
 * Code-behind for a bottom-right balloon that shows remediation results. Show positions the
 * balloon, fades it in and, unless it is persistent, starts a 10-second timer. CloseBalloon is
 * reached from that timer, the Close button or outside callers. It stops the timer, fades the
 * window out and closes it, and tells the GuiManager the popup has closed. Dispose releases the
 * view model and the timer.
 */
using System;
using System.Windows;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.ViewModel;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// Interaction logic for RemediationBalloonWindow.xaml.
    /// </summary>
    public partial class RemediationBalloonWindow : Window, IDisposable
    {
        private           GuiManager                 _gui;
        private           GeneralBalloonViewModel    _remediationBalloonViewModel;
        private           System.Timers.Timer        _closingTimer;        
        /// <summary>
        /// When true, the balloon has no auto-close timer and is hidden from the taskbar, so it
        /// stays until CloseBalloon is called.
        /// </summary>
        private           bool                       _persistent;
        private           Service                    _service;

        /// <summary>
        /// Shared by both public constructors so markup loading and the GuiManager reference are
        /// set up in one place.
        /// </summary>
        private RemediationBalloonWindow(GuiManager gui)
        {
            InitializeComponent();
            _gui = gui;
        }

        /// <summary>
        /// Builds a RemediationBalloonViewModel from the file, status and error details.
        /// Persistence is optional and off by default.
        /// </summary>
        public RemediationBalloonWindow(GuiManager gui, RemediationMode mode, QuarantineNotSupportedStatus status, string filename, string error, Service service, bool persistent = false) : this(gui)
        {
            _service = service;
            
            _remediationBalloonViewModel = new RemediationBalloonViewModel(gui, mode, status, filename, error, _service);
            DataContext = _remediationBalloonViewModel;
            _persistent = persistent;
            // Only the non-persistent balloon appears in the taskbar.
            ShowInTaskbar = !_persistent;
            Title = InstanceManager.PersistentPopupTitle;
        }

        /// <summary>
        /// Uses the general view model with only a mode. _persistent stays false, so this balloon
        /// always auto-closes.
        /// </summary>
        public RemediationBalloonWindow(GuiManager gui, RemediationMode mode): this(gui)
        {
            _remediationBalloonViewModel = new GeneralBalloonViewModel(gui, mode);
            DataContext = _remediationBalloonViewModel;
        }

        #region IDisposable

        /// <summary>
        /// The timer is closed only when the view model is still present, so a second call does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (_remediationBalloonViewModel != null)
            {
                _remediationBalloonViewModel.Dispose();
                _remediationBalloonViewModel = null;

                if (_closingTimer != null)
                {
                    _closingTimer.Close();
                    _closingTimer = null;
                }
            }

            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Show notification popup.
        /// </summary>        
        public new void Show()
        {
            // Set popup position
            // NOTE: The popup is not yet rendered so don't show it
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, (Action)(() =>
            {
                // Runs at ApplicationIdle, after layout, so ActualWidth and ActualHeight are
                // known. For example, a work area ending at x=1920 and a 300-pixel-wide balloon
                // give Left = 1520, which is 100 pixels in from the right edge. Top puts the
                // bottom edge on the work area's bottom.
                System.Windows.Rect area = SystemParameters.WorkArea;
                Left = area.BottomRight.X - ActualWidth - 100;                
                Top = area.BottomRight.Y - ActualHeight;
                // NOTE: Use the taskbar height as bottom margin
            }));

            // Start auto-closing timer
            if (!_persistent)
            {
                // The interval is set in milliseconds, so the 10-second figure is 10 * 1000.
                _closingTimer = new System.Timers.Timer();
                _closingTimer.Interval = 10 * 1000; // Wait 10 seconds before fade-out
                _closingTimer.Elapsed += (s, e) =>
                {
                    // Called on a thread-pool thread. CloseBalloon moves the visual work onto
                    // dispatchers.
                    CloseBalloon();
                };
                _closingTimer.Start();
            }

            // Display with fade-in animation
            var animation = new System.Windows.Media.Animation.DoubleAnimation
            {
                From = 0,
                Duration = new Duration(TimeSpan.Parse("0:0:1"))
            };
            BeginAnimation(OpacityProperty, animation);
            
            base.Show();
        }

        /// <summary>
        /// Public so that the GuiManager or other callers can dismiss even a persistent balloon.
        /// </summary>
        public void CloseBalloon()
        {
            // Stop auto-closing timer
            if (_closingTimer != null)
            {
                _closingTimer.Close();
                _closingTimer = null;
            }

            // Fade - out balloon
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, (Action)(() =>
            {
                var animation = new System.Windows.Media.Animation.DoubleAnimation(0, new Duration(TimeSpan.Parse("0:0:1")));
                // The window is closed only once the one-second fade-out completes.
                animation.Completed += (s, _) => this.Close();
                BeginAnimation(OpacityProperty, animation);
            }));

            // NOTE: We need to invoke the following code on UI thread since it affects
            //       the main UI
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => _gui.RemediationPopupClosed()));
        }

        /// <summary>
        /// Close the popup when the 'Close' button is pressed.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            CloseBalloon();
        }
    }
}
