/*
 * Holds the texts and timing for a notification popup and fills in defaults in the constructor. An
 * empty title becomes "Notification", a null body becomes an empty string, a missing time becomes
 * the current local time, and an empty primary label becomes "Confirm". The secondary button
 * exists only when its text is non-empty. HasSecondaryButton reports this, and the
 * SecondaryButtonText setter keeps it in step.
 */
using GalaSoft.MvvmLight;
using System;

namespace Bratatia.Client.Console.ViewModel
{
    public class NotificationPopupViewModel : ViewModelBase
    {
        private string _messageTitle;
        private string _dateTime;
        private string _messageBody;
        private string _cancelButtonText;
        private string _secondaryButtonText;
        private string _primaryButtonText;
        private int _fadeOutSeconds;

        public NotificationPopupViewModel(string title, string message, string dateTime = null,
            string cancelButtonText = "Cancel",
            string secondaryButtonText = null,
            string primaryButtonText = "Confirm",
            int fadeOutSeconds = 0)
        {
            _messageTitle = string.IsNullOrEmpty(title) ? "Notification" : title;
            _messageBody = message ?? string.Empty;
            // The format uses the current culture's abbreviated month name, an unpadded day, a
            // four-digit year and a 24-hour clock.
            _dateTime = dateTime ?? System.DateTime.Now.ToString("MMM d, yyyy HH:mm:ss");
            // Unlike the primary label, the cancel and secondary labels are kept exactly as given,
            // so null or empty values pass through.
            _cancelButtonText = cancelButtonText;
            _secondaryButtonText = secondaryButtonText;
            _primaryButtonText = string.IsNullOrEmpty(primaryButtonText) ? "Confirm" : primaryButtonText;
            _fadeOutSeconds = fadeOutSeconds;
        }

        public string MessageTitle
        {
            get { return _messageTitle; }
            set
            {
                _messageTitle = value;
                RaisePropertyChanged("MessageTitle");
            }
        }

        public string DateTime
        {
            get { return _dateTime; }
            set
            {
                _dateTime = value;
                RaisePropertyChanged("DateTime");
            }
        }

        public string MessageBody
        {
            get { return _messageBody; }
            set
            {
                _messageBody = value;
                RaisePropertyChanged("MessageBody");
            }
        }

        public string CancelButtonText
        {
            get { return _cancelButtonText; }
            set
            {
                _cancelButtonText = value;
                RaisePropertyChanged("CancelButtonText");
            }
        }

        public string SecondaryButtonText
        {
            get { return _secondaryButtonText; }
            set
            {
                _secondaryButtonText = value;
                RaisePropertyChanged("SecondaryButtonText");
                // HasSecondaryButton is derived from this text, so its change is announced as
                // well.
                RaisePropertyChanged("HasSecondaryButton");
            }
        }

        public string PrimaryButtonText
        {
            get { return _primaryButtonText; }
            set
            {
                _primaryButtonText = value;
                RaisePropertyChanged("PrimaryButtonText");
            }
        }

        public bool HasSecondaryButton
        {
            get { return !string.IsNullOrEmpty(_secondaryButtonText); }
        }

        public int FadeOutSeconds
        {
            // Fixed at construction; zero when the caller gives no value.
            get { return _fadeOutSeconds; }
        }
    }
}
