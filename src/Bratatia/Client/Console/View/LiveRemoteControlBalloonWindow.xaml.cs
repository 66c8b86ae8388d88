/*
 * Shows a notification balloon about a live remote-control session, bound to a view model built
 * from the admin name, terminal mode and service. Show places the window at the bottom-right of
 * the work area, fades it in and starts a ten-second timer. That timer or the close button runs
 * CloseBalloon, which fades the window out, closes it and tells the GuiManager the popup closed.
 */
namespace Bratatia.Client.Console.View
{
    using Bratatia.Client.Console.Utils;
    using Bratatia.Client.Console.ViewModel;
    using Bratatia.Common.General;
    using System;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    /// <summary>
	/// Interaction logic for LiveRemoteControlBalloonWindow.xaml
	/// </summary>
	public partial class LiveRemoteControlBalloonWindow : Window, IDisposable
    {
        private GuiManager _gui;
        private GeneralBalloonViewModel _liveRemoteControlBalloonViewModel;
        private System.Timers.Timer _closingTimer;
        private Service _service;


        public LiveRemoteControlBalloonWindow(GuiManager gui, string admin_name, LiveTerminalMode mode, Service service)
        {
            this.InitializeComponent();
            this._gui = gui;
            this._service = service;
            this._liveRemoteControlBalloonViewModel = new LiveRemoteControlBalloonViewModel(this._gui, admin_name, mode, _service);
            this.DataContext = _liveRemoteControlBalloonViewModel;

        }

 
        public void Dispose()
        {
            // Work happens only while the view model is set, so a second call does nothing, and
            // the timer is released here only on that first call.
            if (this._liveRemoteControlBalloonViewModel != null)
            {
                this._liveRemoteControlBalloonViewModel.Dispose();
                this._liveRemoteControlBalloonViewModel = null;
                if (_closingTimer != null)
                {
                    _closingTimer.Close();
                    _closingTimer = null;
                }

            }
            GC.SuppressFinalize(this);
        }

        public new void Show()
        {
            // Positioning waits until ApplicationIdle so that ActualWidth and ActualHeight hold
            // laid-out sizes; for example, a 1920x1040 work area at the origin and a 300x100
            // window give Left 1520 and Top 940.
            this.Dispatcher.BeginInvoke(
             DispatcherPriority.ApplicationIdle,
                ((Action)(() =>
                {
                    Rect workingArea = SystemParameters.WorkArea;
                    Left = workingArea.BottomRight.X - this.ActualWidth - 100;
                    Top = workingArea.BottomRight.Y - this.ActualHeight;
                })));
            // set auto closing balloon
            _closingTimer = new System.Timers.Timer();
            _closingTimer.Interval = 10000;
            // Elapsed runs on a thread-pool thread, which is why CloseBalloon routes all window
            // work through the dispatcher.
            _closingTimer.Elapsed += (object sender, System.Timers.ElapsedEventArgs e) =>
            {
                this.CloseBalloon();
            };
            _closingTimer.Start();

            // With no To value, opacity rises from 0 to the window's own opacity over one second.
            var animation = new DoubleAnimation
            {
                From = 0,
                Duration = new Duration(TimeSpan.Parse("0:0:1"))
            };
            this.BeginAnimation(OpacityProperty, animation);
            base.Show();

        }
        private void CloseBalloon()
        {
            // Closing the timer stops further Elapsed calls once a close has been requested.
            if (_closingTimer != null)
            {
                _closingTimer.Close();
                _closingTimer = null;
            }

            Dispatcher.BeginInvoke(
                DispatcherPriority.ApplicationIdle,
                ((Action)(() =>
                {
                    var animation = new DoubleAnimation(0, new Duration(TimeSpan.Parse("0:0:1")));
                    // The window closes only after the fade-out finishes.
                    animation.Completed += (s, _) => this.Close();
                    this.BeginAnimation(OpacityProperty, animation);
                })));
            // Invoke blocks the caller until the GuiManager is notified, and it runs ahead of the
            // idle-priority fade-out queued above.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
                  {
                      _gui.LiveRemoteControlPopupClosed();
                  });
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.CloseBalloon();
        }
    }
}
