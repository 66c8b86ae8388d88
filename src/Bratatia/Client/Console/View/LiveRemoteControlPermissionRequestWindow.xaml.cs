using System;
using System.Windows;
using System.Windows.Media.Animation;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.ViewModel;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// Interaction logic for LiveRemoteControlPermissionRequestWindow.xaml.
    /// </summary>
    public partial class LiveRemoteControlPermissionRequestWindow : Window, IDisposable
    {
        private readonly GuiManager        _gui;
        private GeneralBalloonViewModel    _liveRemoteControlViewModel;
        private System.Timers.Timer        _closingTimer;
        private string                     _job_id;
        private Service                    _service;

        /// <summary>
        /// Popup that asks the user to approve or deny a live remote control request for one job.
        /// Every outcome is reported with that job id, then the popup fades out and closes.
        /// </summary>
        public LiveRemoteControlPermissionRequestWindow(GuiManager gui, string admin_name, string job_id, Service service)
        {
            InitializeComponent();
            _gui = gui;
            _job_id = job_id;
            _service = service;
            _liveRemoteControlViewModel = new LiveRemoteControlPermissionRequestViewModel(_gui, admin_name, _service);
            DataContext = _liveRemoteControlViewModel;
        }

        #region IDisposable

        /// <summary>
        /// The timer is stopped only while the view model is still set, so a second Dispose call
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_liveRemoteControlViewModel != null)
            {
                _liveRemoteControlViewModel.Dispose();
                _liveRemoteControlViewModel = null;
                
                if (_closingTimer != null)
                {
                    _closingTimer.Close();
                    _closingTimer = null;
                }
            }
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
                // This runs at ApplicationIdle, so ActualWidth and ActualHeight are already
                // measured. The work area excludes the taskbar, which puts the popup on top of it,
                // 100 px from the right edge. Example: a 1920x1040 work area and a 400x200 popup
                // give Left 1420 and Top 840.
                System.Windows.Rect area = SystemParameters.WorkArea;
                Left = area.BottomRight.X - ActualWidth - 100;                
                Top = area.BottomRight.Y - ActualHeight;
                // NOTE: Use the taskbar height as bottom margin
            }));

            // Start auto-closing timer
            _closingTimer = new System.Timers.Timer();
            _closingTimer.Interval = 60 * 1000; // Wait 60 seconds before fade-out
            // Elapsed runs on a thread-pool thread and hands over to the UI thread, where the
            // buttons run. If the user has not answered within 60 seconds, Timeout is reported for
            // the job; an answer given first has already dropped the timer.
            _closingTimer.Elapsed += (s, e) => Dispatcher.Invoke(new Action(() =>
            {
                if (_closingTimer == null) return;
                var notification = new LiveTerminalRequestArgs { Answer     = UserChoice.Unknown };
                notification.JobId = _job_id;
                notification.Answer = UserChoice.Timeout;
                _gui.ReportLiveTerminalUserApproval(notification);

                CloseBalloon();
            }));
            _closingTimer.Start();

            // Display with fade-in animation
            var animation = new DoubleAnimation
            {
                From     = 0,
                Duration = new Duration(TimeSpan.Parse("0:0:1"))
            };
            // With no To value, the opacity fades from 0 up to the window's own opacity over one
            // second.
            BeginAnimation(OpacityProperty, animation);
            
            base.Show();
        }

        private void CloseBalloon()
        {
            // Stop auto-closing timer
            if (_closingTimer != null)
            {
                // Closing the timer here stops it from firing a Timeout report after a button
                // answer.
                _closingTimer.Close();
                _closingTimer = null;
            }

            // Fade - out balloon
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, (Action)(() =>
            {
                // The opacity fades from its current value to 0, and the window closes only when
                // the fade completes.
                var animation = new DoubleAnimation(0, new Duration(TimeSpan.Parse("0:0:1")));
                animation.Completed += (s, _) => this.Close();
                BeginAnimation(OpacityProperty, animation);
            }));

            // NOTE: We need to invoke the following code on UI thread since it affects
            //       the main UI
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => _gui.LiveRemoteControlPermissionRequestWindowClosed()));
        }

        /// <summary>
        /// Close the popup when the 'Close' button is pressed.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            CloseBalloon();
        }

        private void DenyButton_Click(object sender, RoutedEventArgs e)
        {
            var notification = new LiveTerminalRequestArgs { Answer     = UserChoice.Unknown };
            notification.JobId = _job_id;
            notification.Answer = UserChoice.Denied;
            _gui.ReportLiveTerminalUserApproval(notification); 
            
            CloseBalloon();
        }

        private void ApproveButton_Click(object sender, RoutedEventArgs e)
        {
            var notification = new LiveTerminalRequestArgs { Answer     = UserChoice.Unknown };
            notification.JobId = _job_id;
            notification.Answer = UserChoice.Approved;
            _gui.ReportLiveTerminalUserApproval(notification); 

            CloseBalloon();
        }
    }
}
