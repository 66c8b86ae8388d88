/*
 * Hosts the console's main view: builds an ApplicationViewModel as its data context, picks one of
 * two icon and title pairs, forwards page switches to that view model, and routes closing into
 * GuiManager's shutdown flow.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Bratatia.Client.Console.ViewModel;
using NLog;
using System.Windows.Media.Imaging;
using System.Windows.Media;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private GuiManager _gui;
        private readonly ApplicationViewModel _applicationViewModel;
        private static readonly NLog.Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// When the view model's DisableCortexLogo is set, the alternate icon and title are used,
        /// and the early return skips the default pair.
        /// </summary>
        public MainWindow(GuiManager gui, Service service, ConsoleTabs page = ConsoleTabs.Home)
        {
            InitializeComponent();
            _gui = gui;
            _applicationViewModel = new ApplicationViewModel(_gui, service, page);
            DataContext = _applicationViewModel;

            if (_applicationViewModel.DisableCortexLogo)
            {
                this.Icon = ConvertToImageSource(@"pack://application:,,,../Resources/Icons/QUADEVEXIcon.ico");
                this.Title = "Endpoint Protection";
                return;
            }

            this.Icon = ConvertToImageSource(@"pack://application:,,,../Resources/Icons/App.ico");
            this.Title = "Cortex XDR";

        }

        /// <summary>
        /// BeginInit and EndInit bracket the UriSource assignment, as BitmapImage requires.
        /// RelativeOrAbsolute lets the pack URIs parse.
        /// </summary>
        public ImageSource ConvertToImageSource(string imagePath)
        {
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.UriSource = new Uri(imagePath, UriKind.RelativeOrAbsolute);
            bitmap.EndInit();
            return bitmap;
        }

        public void SwitchPage(ConsoleTabs page)
        {
            _applicationViewModel.SwitchPage(page);
        }

        /// <summary>
        /// Closing is routed to GuiManager.RequestShutdown with this window's CancelEventArgs, so a
        /// shutdown handler that sets Cancel keeps the window open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            _gui.RequestShutdown(this, e);
        }

        protected override void OnClosed(EventArgs e)
        {
            _applicationViewModel.Cleanup();
            // Shutdown is queued rather than called inline, so it runs after this close finishes
            // and after base.OnClosed has run.
            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                Application.Current.Shutdown();
            }));
            base.OnClosed(e);
        }
    }
}
