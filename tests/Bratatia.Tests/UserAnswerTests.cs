/*
 * Checks that the user's answers reach the AgentStub as RPC requests, which the stub records by
 * method name. Three DLP alert view models answer with an override, a mismatch and nothing, and
 * only the first two answers are sent, in order. A notification popup payload parsed from JSON
 * gets a default title, button text and time, and its response is sent with the popup's ids.
 */
using System.Linq;
using Bratatia.Client.Console;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.ViewModel;
using DlpCommon;
using StatusRpc;
using Xunit;

namespace Bratatia.Tests
{
    /// <summary>
    /// Jobs 10 and 11: the user's answer to a DLP alert and to a notification popup reaches the agent
    /// stand-in. The windows and App's command handling are WPF; their view models and payload are not.
    /// </summary>
    [Collection("Agent")]
    public class UserAnswerTests
    {
        [Fact]
        public void DlpAlertSendsOverrideAndMismatchButNotAnEmptyAnswer()
        {
            // Both override and mismatch are enabled so either answer can be given.
            var request = new UserInteractionRequest { AlertId = "alert-3", UserInteraction = new UserInteraction { RuleOverrideEnabled = true, MismatchEnabled = true } };
            using (var agent = new AgentStub(AgentStub.State))
            using (var service = new Service())
            {
                new DlpAlertWindowViewModel(null, request, service) { IsOverride = true, OverrideReason = "needed" }.UpdateUserInput();
                new DlpAlertWindowViewModel(null, request, service) { IsMismatch = true, MismatchReason = "not secret" }.UpdateUserInput();
                new DlpAlertWindowViewModel(null, request, service).UpdateUserInput();

                var sent = agent.Calls<SetDlpUserInteractionInputRequest>("SetDlpUserInteractionResponse").Select(c => c.UserInteractionResponse).ToList();
                // Two requests for three calls: the view model with no choice sent nothing.
                Assert.Equal(2, sent.Count);
                Assert.All(sent, r => Assert.Equal("alert-3", r.AlertId));
                // Whole-message equality means the override answer carries no mismatch fields, and
                // the mismatch answer below carries no override fields.
                Assert.Equal(new UserResponse { Overridden = true, OverrideReason = "needed" }, sent[0].UserResponse);
                Assert.Equal(new UserResponse { Mismatched = true, MismatchReason = "not secret" }, sent[1].UserResponse);
            }
        }

        [Fact]
        public void NotificationPopupPayloadGetsDefaultsAndItsResponseReachesTheAgent()
        {
            // Single quotes are swapped for double ones to make valid JSON; the title and primary
            // button text are empty.
            var data = NotificationPopupData.FromJson(("{'correlationId': 'c-1', 'popupType': 'consent', 'popupSubtype': 'restart',"
                + " 'title': '', 'message': 'Restart now?', 'primaryButtonText': '', 'fadeOutSeconds': 30}").Replace('\'', '"'));
            var popup = new NotificationPopupViewModel(data.Title, data.Message, data.DateTime, "Cancel", data.SecondaryButtonText, data.PrimaryButtonText, data.FadeOutSeconds);

            // An empty title and empty primary button text fall back to Notification and Confirm,
            // and the absent secondary text means there is no second button.
            Assert.Equal("Notification", popup.MessageTitle);
            Assert.Equal("Restart now?", popup.MessageBody);
            Assert.Equal("Confirm", popup.PrimaryButtonText);
            Assert.False(popup.HasSecondaryButton);
            Assert.Equal(30, popup.FadeOutSeconds);
            Assert.False(string.IsNullOrEmpty(popup.DateTime));
            using (var agent = new AgentStub(AgentStub.State))
            using (var service = new Service())
            {
                service.SetNotificationPopupResponse(data.CorrelationId, data.PopupType, data.PopupSubtype, (int)PopupButtonResult.Primary);

                var sent = Assert.Single(agent.Calls<SetNotificationPopupResponseRequest>("SetNotificationPopupResponse"));
                // PopupButtonResult.Primary is sent as button result 2.
                Assert.Equal(new SetNotificationPopupResponseRequest { CorrelationId = "c-1", PopupType = "consent", PopupSubtype = "restart", ButtonResult = 2 }, sent);
            }
        }
    }
}
