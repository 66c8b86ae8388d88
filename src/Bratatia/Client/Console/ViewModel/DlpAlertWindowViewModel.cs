/*
 * Backs the DLP alert window. The constructor copies every display field from the
 * UserInteractionRequest, and the view binds to the properties and fills in the user's choices.
 * UpdateUserInput then packages those choices with the alert id into a UserInteractionResponse and
 * sends it through Service. The properties are plain storage that raise change notifications, and
 * none of them validate input.
 */
using System;
using Bratatia.Client.Console.Ipc.Protobuf;
using DlpCommon;
using GalaSoft.MvvmLight;


namespace Bratatia.Client.Console.ViewModel
{
    public class DlpAlertWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// request and request.UserInteraction must be non-null, because they are dereferenced
        /// without checks; each value is read from them once.
        /// </summary>
        public DlpAlertWindowViewModel(View.GuiManager gui, UserInteractionRequest request, Service service)
        {
            // The display and option settings come from UserInteraction, while FileName,
            // DestinationDescription, AlertId and Timestamp are on the request itself.
            _messageTitle = request.UserInteraction.MessageTitle;
            _messageBody = request.UserInteraction.MessageBody;
            _buttonText = request.UserInteraction.ButtonText;
            _mismatchEnabled = request.UserInteraction.MismatchEnabled;
            _mismatchText = request.UserInteraction.MismatchText;
            _mismatchInputTextEnabled = request.UserInteraction.MismatchInputTextEnabled;
            _mismatchInputTextMandatory = request.UserInteraction.MismatchInputTextMandatory;
            _ruleOverrideEnabled = request.UserInteraction.RuleOverrideEnabled;
            _ruleOverrideText = request.UserInteraction.RuleOverrideText;
            _ruleOverrideInputTextEnabled = request.UserInteraction.RuleOverrideInputTextEnabled;
            _ruleOverrideInputTextMandatory = request.UserInteraction.RuleOverrideInputTextMandatory;
            _fileName = request.FileName;
            _destination = request.DestinationDescription;
            _alertId = request.AlertId;
            _adminLink = request.UserInteraction.AdminLink;
            // The protobuf timestamp is turned into a DateTime by Modifier.FromProtobuf.
            _time = Modifier.FromProtobuf(request.Timestamp);
            // Starts as an empty string, whereas OverrideUserInput stays null until it is set.
            _mismatchUserInput = string.Empty;
            _overrideButtonText = request.UserInteraction.OverrideButtonText;
            _service = service;
        }

        /// <summary>
        /// Call this after the user has chosen. It sends MismatchReason and OverrideReason, not
        /// MismatchUserInput or OverrideUserInput, so text must reach the reason properties to be
        /// included. If the user changed nothing, the flags are false and the reasons are empty
        /// strings.
        /// </summary>
        public void UpdateUserInput()
        {
            UserResponse response = new UserResponse();
            response.MismatchReason = MismatchReason;
            response.OverrideReason = OverrideReason;
            response.Overridden = IsOverride;
            response.Mismatched = IsMismatch;
            UserInteractionResponse res = new UserInteractionResponse();
            res.UserResponse = response;
            // The alert id ties the response to the request it answers.
            res.AlertId = AlertId;
            _service.SetDlpUserInteractionResponse(res);
        }

        #region Binding Properties

        public string MessageTitle
        {
            get { return _messageTitle; }
            set
            {
                _messageTitle = value;
                RaisePropertyChanged(() => MessageTitle);
            }
        }

        public string MessageBody
        {
            get { return _messageBody; }
            set
            {
                _messageBody = value;
                RaisePropertyChanged(() => MessageBody);
            }
        }

        public string ButtonText
        {
            get { return _buttonText; }
            set
            {
                _buttonText = value;
                RaisePropertyChanged(() => ButtonText);
            }
        }

        /// <summary>
        /// The Mismatch* and RuleOverride* flags come from the request and tell the view which
        /// options to offer and whether their text is required; this class does not enforce them.
        /// </summary>
        public Boolean MismatchEnabled
        {
            get { return _mismatchEnabled; }
            set
            {
                _mismatchEnabled = value;
                RaisePropertyChanged(() => MismatchEnabled);
            }
        }

        public string MismatchText
        {
            get { return _mismatchText; }
            set
            {
                _mismatchText = value;
                RaisePropertyChanged(() => MismatchText);
            }
        }

        public Boolean MismatchInputTextEnabled
        {
            get { return _mismatchInputTextEnabled; }
            set
            {
                _mismatchInputTextEnabled = value;
                RaisePropertyChanged(() => MismatchInputTextEnabled);
            }
        }

        public Boolean MismatchInputTextMandatory
        {
            get { return _mismatchInputTextMandatory; }
            set
            {
                _mismatchInputTextMandatory = value;
                RaisePropertyChanged(() => MismatchInputTextMandatory);
            }
        }

        public Boolean RuleOverrideEnabled
        {
            get { return _ruleOverrideEnabled; }
            set
            {
                _ruleOverrideEnabled = value;
                RaisePropertyChanged(() => RuleOverrideEnabled);
            }
        }

        public string RuleOverrideText
        {
            get { return _ruleOverrideText; }
            set
            {
                _ruleOverrideText = value;
                RaisePropertyChanged(() => RuleOverrideText);
            }
        }

        public Boolean RuleOverrideInputTextEnabled
        {
            get { return _ruleOverrideInputTextEnabled; }
            set
            {
                _ruleOverrideInputTextEnabled = value;
                RaisePropertyChanged(() => RuleOverrideInputTextEnabled);
            }
        }

        public Boolean RuleOverrideInputTextMandatory
        {
            get { return _ruleOverrideInputTextMandatory; }
            set
            {
                _ruleOverrideInputTextMandatory = value;
                RaisePropertyChanged(() => RuleOverrideInputTextMandatory);
            }
        }

        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                RaisePropertyChanged(() => FileName);
            }
        }

        /// <summary>
        /// Holds the request's DestinationDescription.
        /// </summary>
        public string Destination
        {
            get { return _destination; }
            set
            {
                _destination = value;
                RaisePropertyChanged(() => Destination);
            }
        }

        /// <summary>
        /// Settable; UpdateUserInput sends whatever value it holds at that time.
        /// </summary>
        public string AlertId
        {
            get { return _alertId; }
            set
            {
                _alertId = value;
                RaisePropertyChanged(() => AlertId);
            }
        }

        public string AdminLink
        {
            get { return _adminLink; }
            set
            {
                _adminLink = value;
                RaisePropertyChanged(() => AdminLink);
            }
        }

        /// <summary>
        /// Free-text fields bound by the view; UpdateUserInput does not read them.
        /// </summary>
        public string MismatchUserInput
        {
            get { return _mismatchUserInput; }
            set
            {
                _mismatchUserInput = value;
                RaisePropertyChanged(() => MismatchUserInput);
            }
        }

        public string OverrideUserInput
        {
            get { return _overrideUserInput; }
            set
            {
                _overrideUserInput = value;
                RaisePropertyChanged(() => OverrideUserInput);
            }
        }

        public DateTime Time
        {
            get { return _time; }
            set
            {
                _time = value;
                RaisePropertyChanged(() => Time);
            }
        }

        public string OverrideButtonText
        {
            get { return _overrideButtonText; }
            set
            {
                _overrideButtonText = value;
                RaisePropertyChanged(() => OverrideButtonText);
            }
        }

        /// <summary>
        /// Sent as OverrideReason in the response; it starts as an empty string.
        /// </summary>
        public string OverrideReason
        {
            get { return _overrideReason; }
            set
            {
                _overrideReason = value;
                RaisePropertyChanged(() => OverrideReason);
            }
        }

        public string MismatchReason
        {
            get { return _mismatchReason; }
            set
            {
                _mismatchReason = value;
                RaisePropertyChanged(() => MismatchReason);
            }
        }

        /// <summary>
        /// IsMismatch and IsOverride become the Mismatched and Overridden flags of the response;
        /// both start false.
        /// </summary>
        public bool IsMismatch
        {
            get { return _isMismatch; }
            set
            {
                _isMismatch = value;
                RaisePropertyChanged(() => IsMismatch);
            }
        }

        public bool IsOverride
        {
            get { return _is_override; }
            set
            {
                _is_override = value;
                RaisePropertyChanged(() => IsOverride);
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Filled by the constructor from the request, except the user-input and reason fields
        /// below.
        /// </summary>
        string _messageTitle;
        string _messageBody;
        string _buttonText;
        Boolean _mismatchEnabled;
        string _mismatchText;
        Boolean _mismatchInputTextEnabled;
        Boolean _mismatchInputTextMandatory;
        Boolean _ruleOverrideEnabled;
        string _ruleOverrideText;
        Boolean _ruleOverrideInputTextEnabled;
        Boolean _ruleOverrideInputTextMandatory;
        string _fileName;
        string _destination;
        string _alertId;
        string _adminLink;
        string _mismatchUserInput;
        DateTime _time;
        string _overrideButtonText;
        string _overrideUserInput;
        bool _isMismatch;
        bool _is_override;
        /// <summary>
        /// The empty-string defaults mean the response carries "" rather than null when no reason
        /// was entered.
        /// </summary>
        string _overrideReason = "";
        string _mismatchReason = "";
        /// <summary>
        /// Used only by UpdateUserInput to send the response.
        /// </summary>
        readonly Service _service;
        #endregion

    }
}
