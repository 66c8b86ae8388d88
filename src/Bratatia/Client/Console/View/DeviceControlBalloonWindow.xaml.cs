using System;
using System.Windows;
using System.Windows.Media.Animation;
using Bratatia.Client.Console.ViewModel;
using Timer = System.Timers.Timer;
using System.Timers;

namespace Bratatia.Client.Console.View
{
    public partial class DeviceControlBalloonWindow : Window, IDisposable
    {
        private GuiManager _gui;
        private GeneralBalloonViewModel _deviceControlBalloonViewModel;
        private Timer _closingTimer;
        private Service _service;
        public DeviceControlBalloonWindow(GuiManager gui,
                                          string message,
                                          string device_type,
                                          Service service)
        {
            InitializeComponent();
            _gui = gui;
            _service = service;
            _deviceControlBalloonViewModel = new DeviceControlBalloonViewModel(_gui, message, device_type, _service);
            DataContext = _deviceControlBalloonViewModel;
        }

        public void Dispose()
        {
            if (_deviceControlBalloonViewModel != null)
            {
                _deviceControlBalloonViewModel.Dispose();
                _deviceControlBalloonViewModel = null;
                if (_closingTimer != null) 
                {
                    _closingTimer.Close();
                    _closingTimer = null;
                }
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Hides Window.Show, so this only runs when called on the concrete type, not through a
        /// Window reference.
        /// </summary>
        public new void Show()
        {
            // ActualWidth/Height are known only after layout, so positioning waits for
            // ApplicationIdle. It places the balloon 100 px left of the work area's bottom-right
            // corner.
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, (Action)(() =>
            {
                var desk = SystemParameters.WorkArea;
                Left = desk.BottomRight.X - ActualWidth - 100;
                Top = desk.BottomRight.Y - ActualHeight;
            }));

            // The balloon closes itself after 10000 ms (10 s). System.Timers raises Elapsed on a
            // pool thread, so it hands over to the UI thread, where a click may have closed it first.
            _closingTimer = new Timer();
            _closingTimer.Interval = 10000;
            _closingTimer.Elapsed += new ElapsedEventHandler((object sender, ElapsedEventArgs e) =>
            {
                Dispatcher.Invoke(new Action(() => { if (_closingTimer != null) CloseBalloon(); }));
            });
            _closingTimer.Start();

            // Fades in from opacity 0 over one second.
            var animation = new DoubleAnimation { From = 0, Duration = new Duration(TimeSpan.Parse("0:0:1")) };
            BeginAnimation(OpacityProperty, animation);
            base.Show();
        }

        /// <summary>
        /// Runs on the UI thread, from the timer or a button click. The timer is dropped first so it
        /// cannot fire a second close.
        /// </summary>
        private void CloseBalloon()
        {
            if (_closingTimer != null)
            {
                _closingTimer.Close();
                _closingTimer = null;
            }

            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, (Action)(() =>
            {
                var animation = new DoubleAnimation(toValue: 0, duration: new Duration(TimeSpan.Parse("0:0:1")));
                // The window closes only when the one-second fade-out finishes.
                animation.Completed += (s, _) => Close();
                BeginAnimation(OpacityProperty, animation);
            }));
            // The manager clears its busy flag and checks for shutdown before this returns.
            Application.Current.Dispatcher.Invoke(new Action(() => { _gui.DeviceControlPopupClosed(); }));
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            CloseBalloon();
        }
    }
}
