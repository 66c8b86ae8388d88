/*
 * Shows a DLP alert and collects the user's choice: confirm or override, with an optional
 * justification and mismatch reason. Each request gets a fresh view model and a 15-minute timer
 * whose tick submits automatically. Submission runs through TrySubmit, which validates the input,
 * pushes it to the view model and then either loads the next queued request into the same window
 * or tells the GuiManager the window is done.
 */
using Bratatia.Client.Console.ViewModel;
using DlpCommon;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// DlpAlertWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DlpAlertWindow : Window
    {
        private readonly GuiManager _gui;
        private DlpAlertWindowViewModel _dlpAlertWindowViewModel;
        private DlpCommon.UserInteractionResponse _userResponse = new DlpCommon.UserInteractionResponse();
        private string _alertid = "";
        private Service _service;

        /// <summary>
        /// Set by the two buttons before TrySubmit; CanSubmit checks it to decide whether an
        /// override justification is required.
        /// </summary>
        private bool _override;
        private System.Windows.Threading.DispatcherTimer _timer;
        /// <summary>
        /// Blocks a second submission of the same request, for example a timer tick right after a
        /// button click, until Reset loads a new request.
        /// </summary>
        private bool _submitted;

        /// <summary>
        /// Only touched on the UI thread: AddRequest marshals its enqueue through the dispatcher
        /// and TrySubmit runs from UI events, so the plain Queue needs no lock.
        /// </summary>
        private readonly Queue<UserInteractionRequest> _pendingRequests = new Queue<UserInteractionRequest>();

        public DlpAlertWindow(GuiManager gui, UserInteractionRequest request, Service service)
        {
            InitializeComponent();

            _gui = gui;
            _service = service;


            // 15 minutes timeout
            _timer = new System.Windows.Threading.DispatcherTimer();
            _timer.Interval = TimeSpan.FromMinutes(15);
            _timer.Tick += Timer_Tick;

            Reset(request);
        }

        //When an event is spawned while the alert window is shown, queue the alert so user does not miss one.
        //Mainly for new notifications (no user remediation)
        public void AddRequest(UserInteractionRequest request)
        {
            // Invoke blocks the caller until the enqueue has run on the UI thread.
            System.Windows.Application.Current.Dispatcher.Invoke(() => { _pendingRequests.Enqueue(request); });
        }

        private void Reset(UserInteractionRequest request)
        {
            _alertid = request.AlertId;

            DlpAlertWindowViewModel viewModel = new DlpAlertWindowViewModel(_gui, request, _service);
            DataContext = viewModel;
            _dlpAlertWindowViewModel = viewModel;


            // Re-arms submission for the new request, which a queued request needs after the
            // previous one set this flag.
            _submitted = false;

            // surround any branching with Stop()/Start()
            _override = false;
            // A timer stopped by TrySubmit restarts here, so each request gets a full 15 minutes.
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // The DispatcherTimer repeats, so if validation fails here the timer keeps running and
            // tries again on the next tick.
            TrySubmit();
        }

        private void ConfirmButton_Click(object sender, RoutedEventArgs e)
        {
            //user does not override, no justification is needed
            this._override = false;
            this._dlpAlertWindowViewModel.IsOverride = false;
            //clear user input 
            this._dlpAlertWindowViewModel.OverrideReason = string.Empty;

            TrySubmit();
        }

        private void Hyperlink_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                var mail = _dlpAlertWindowViewModel.AdminLink;
                if (!string.IsNullOrWhiteSpace(mail))
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = "mailto:" + mail,
                        UseShellExecute = true
                    });
                }
            }
            catch { /* ignore */ }

            // Marks the click handled whether or not the mail client started, because launch
            // errors are swallowed above.
            e.Handled = true;
        }

        private void OverrideButton_Click(object sender, RoutedEventArgs e)
        {
            this._override = true;
            this._dlpAlertWindowViewModel.IsOverride = true;

            TrySubmit();
        }

        private bool CanSubmit()
        {
            bool error = false;
            string message = "";

            if (_dlpAlertWindowViewModel.RuleOverrideInputTextMandatory && _override)
            {
                if (string.IsNullOrEmpty(_dlpAlertWindowViewModel.OverrideReason))
                {
                    error = true;
                    message += "Override justification is required.";
                }
                    
            }
            // When both checks fail, the hint joins the two messages with a space: "Override
            // justification is required. Mismatch reason is required."
            if (_dlpAlertWindowViewModel.MismatchInputTextMandatory && _dlpAlertWindowViewModel.IsMismatch)
            {
                if (string.IsNullOrEmpty(_dlpAlertWindowViewModel.MismatchReason))
                {
                    error = true;
                    message += (message.Length > 0 ? " " : "") + "Mismatch reason is required.";
                }
                    
            }

            if (error)
            {
                ValidationHintText.Text = message; // TextBlock
                ValidationHintText.Visibility = Visibility.Visible;
                return false;
            }
            ValidationHintText.Visibility = Visibility.Collapsed;
            return true;
        }
        private void TrySubmit()
        {
            if (_submitted) return;      
            if (!CanSubmit()) return;     

            _submitted = true;
            _timer.Stop();

            // Runs before Reset can replace the view model, so the user's input is taken from the
            // current request.
            _dlpAlertWindowViewModel.UpdateUserInput();

            if (_pendingRequests.Count > 0)
            {
                var request = _pendingRequests.Dequeue();
                Reset(request);
            }
            else
            {
                // Only reached when the queue is empty; the window never closes itself here.
                _gui.DlpAlertWindowClosed();
            }
        }
    }
}
