/*
 * Code-behind for a draggable popup whose view model supplies its content and fade-out delay. A
 * timer started in the constructor closes the popup when the delay runs out. The timeout path
 * fades the window out over one second and then reports Timeout to the GuiManager. The three
 * buttons stop the timer and report their result to the GuiManager at once, with no fade. Closing
 * the window itself is left to the GuiManager's NotificationPopupWindowClosed, which receives
 * every result.
 */
using System;
using System.Windows;
using System.Windows.Input;
using NLog;
using Bratatia.Client.Console.ViewModel;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// Configurable popup window that can be used for security events, live response, file remediation etc.
    /// </summary>
    public partial class NotificationPopupWindow : Window
    {        
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private readonly GuiManager             _gui;
        private System.Timers.Timer             _closingTimer;
        /// <summary>
        /// Default delay of 20 seconds, used when the view model gives zero or a negative fade-out
        /// value.
        /// </summary>
        private const int                       AutoCloseIntervalMs = 20 * 1000;
        private const int                       MinFadeOutSeconds = 3;
        /// <summary>
        /// Positive fade-out values are clamped to the range 3 to 600 seconds.
        /// </summary>
        private const int                       MaxFadeOutSeconds = 600;


        public NotificationPopupWindow(GuiManager gui, NotificationPopupViewModel viewModel)
        {
            InitializeComponent();
            _gui = gui;

            DataContext = viewModel;
            _closingTimer = new System.Timers.Timer();
            _closingTimer.Interval = ResolveAutoCloseIntervalMs(viewModel.FadeOutSeconds);
            // Elapsed fires on a thread-pool thread, so ClosePopup hands the animation over to the
            // window's Dispatcher.
            _closingTimer.Elapsed += (s, e) =>
            {
                ClosePopup(PopupButtonResult.Timeout);
            };
            _closingTimer.Start();
        }

        /// <summary>
        /// Turns the view model's fade-out seconds into a timer interval. For example, 0 or -5
        /// gives 20000 ms, 1 is raised to 3 and gives 3000 ms, 900 is lowered to 600 and gives
        /// 600000 ms, and 45 gives 45000 ms. Only a value that is actually clamped is logged.
        /// </summary>
        private static int ResolveAutoCloseIntervalMs(int fadeOutSeconds)
        {
            if (fadeOutSeconds <= 0)
            {
                return AutoCloseIntervalMs;
            }

            int clamped = Math.Max(MinFadeOutSeconds, Math.Min(MaxFadeOutSeconds, fadeOutSeconds));
            if (clamped != fadeOutSeconds)
            {
                Log.Info("Clamped popup fade-out from {0}s to {1}s (allowed range {2}..{3}s)",
                         fadeOutSeconds, clamped, MinFadeOutSeconds, MaxFadeOutSeconds);
            }
            return clamped * 1000;
        }

        /// <summary>
        /// Used only on timeout. It drops the timer so a later call to StopTimer finds nothing to
        /// close, then fades out on the UI thread.
        /// </summary>
        private void ClosePopup(PopupButtonResult result)
        {
            // Stop auto-closing timer
            if (_closingTimer != null)
            {
                _closingTimer.Close();
                _closingTimer = null;
            }

            // Fade - out balloon
            Dispatcher.BeginInvoke((Action)(() =>
            {
                var animation = new DoubleAnimation(0, new Duration(TimeSpan.Parse("0:0:1")));
                // The GuiManager is told only after the one-second fade has finished, so a timeout
                // is reported about a second after the delay ends.
                animation.Completed += (s, _) => this._gui.NotificationPopupWindowClosed(result);
                BeginAnimation(OpacityProperty, animation);
            }));
        }

        private void StopTimer()
        {
            // Stop auto-closing timer
            if (_closingTimer != null)
            {
                _closingTimer.Close();
                _closingTimer = null;
            }
        }

        /// <summary>
        /// The button handlers stop the timer first, so a timeout cannot also be reported after a
        /// choice has been made.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            StopTimer();
            this._gui.NotificationPopupWindowClosed(PopupButtonResult.Cancel);
        }

        private void SecondaryButton_Click(object sender, RoutedEventArgs e)
        {
            StopTimer();
            this._gui.NotificationPopupWindowClosed(PopupButtonResult.Secondary);
        }

        private void PrimaryButton_Click(object sender, RoutedEventArgs e)
        {
            StopTimer();
            this._gui.NotificationPopupWindowClosed(PopupButtonResult.Primary);
        }

        /// <summary>
        /// Lets the borderless popup be dragged from any point that passes the left-button press up
        /// to the window.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }

            // DragMove throws InvalidOperationException if the button has already been released;
            // that case is logged at trace level and ignored.
            try
            {
                DragMove();
            }
            catch (InvalidOperationException ex)
            {
                // Button state can change before DragMove is processed.
                Log.Trace(ex, "DragMove skipped (left button no longer pressed)");
            }
        }
    }
}
