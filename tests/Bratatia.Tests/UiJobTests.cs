/*
 * Covers client pieces that need no running agent. UiLanguageTests sets a resource translation
 * provider and a temporary language file in its constructor, and its Dispose, which xUnit runs
 * after each test, restores the process-wide provider, culture and file. Its tests check that the
 * saved language is loaded, that a switch raises one change event, that unset times show as
 * Unknown and sort last, and the status line text. UiJobTests checks the single-instance mutex,
 * the persistent command names and which remediation modes count as quarantine.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using Bratatia.Client.Console;
using Bratatia.Client.Console.Localization;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.Models.Data;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.ViewModel;
using Xunit;

namespace Bratatia.Tests
{
    /// <summary>
    /// UI language (job 16) and the texts that depend on it. TranslationManager is process-wide:
    /// these tests run one at a time in this collection and put the provider and culture back.
    /// </summary>
    [Collection("UI language")]
    public class UiLanguageTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these fields hold the provider
        /// and culture in effect before the test changes them.
        /// </summary>
        private readonly TranslationManager _manager = TranslationManager.Instance;
        private readonly ITranslationProvider _provider = TranslationManager.Instance.TranslationProvider;
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentUICulture;
        /// <summary>
        /// GetTempFileName creates an empty file, and the environment variable set below points the
        /// language store at it.
        /// </summary>
        private readonly string _store = Path.GetTempFileName();

        public UiLanguageTests()
        {
            _manager.TranslationProvider = new ResxTranslationProvider("Bratatia.Client.Console.Properties.Resources", typeof(Service).Assembly);
            Environment.SetEnvironmentVariable("BRATATIA_UI_LANGUAGE_FILE", _store);
        }

        public void Dispose()
        {
            _manager.TranslationProvider = _provider;
            Thread.CurrentThread.CurrentUICulture = _culture;
            File.Delete(_store);
        }

        /// <summary>
        /// LoadUILanguage looks languages up by LCID in list order; Mono has no LCID 1034 (Spanish,
        /// fifth), so only a stored language before it (English, German, Japanese, French) is read
        /// back here, and the fallback to English for an unsupported one is never reached.
        /// </summary>
        [Fact]
        public void SavedLanguageIsLoadedAsTheUiCulture()
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            // Starting from en-US means a fr-FR culture afterwards proves that loading set it.
            LanguageUtils.SaveUILanguage(CultureInfo.GetCultureInfo("fr-FR"));

            Assert.Equal("fr-FR", LanguageUtils.LoadUILanguage().Name);
            Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
        }

        [Fact]
        public void SwitchingLanguageAnnouncesItAndKeysTranslateFromTheConsoleResources()
        {
            int changes = 0;
            EventHandler count = (s, e) => changes++;
            // Counts LanguageChanged events raised on the process-wide manager. The handler is
            // removed in finally so a throwing set leaves no counter attached.
            _manager.LanguageChanged += count;
            try
            {
                _manager.CurrentLanguage = CultureInfo.GetCultureInfo("de-DE");
            }
            finally
            {
                _manager.LanguageChanged -= count;
            }

            Assert.Equal(1, changes);
            Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
            // No translated resources ship, so every language shows the English texts.
            Assert.Equal("Location: VPN.", _manager.Translate("VpnLocation"));
            // A key with no resource comes back wrapped in exclamation marks.
            Assert.Equal("!NoSuchKey!", _manager.Translate("NoSuchKey"));
        }

        [Fact]
        public void UnsetTimeShowsUnknownAndHistoryOrderPutsNewestFirst()
        {
            Assert.Equal("Unknown", new LocalDateTime().ToString());

            var day = new DateTime(2024, 5, 6, 7, 0, 0);
            // Three set times out of order and two unset ones.
            var times = new[] { new LocalDateTime(day), new LocalDateTime(), new LocalDateTime(day.AddHours(2)), new LocalDateTime(), new LocalDateTime(day.AddHours(1)) };
            // The security history orders its rows by descending LocalDateTime.
            var order = times.OrderByDescending(t => t).Select(t => t.Time);
            // Descending order puts day plus two hours, day plus one hour and day first, and both
            // unset times last, so an unset time sorts below any set one.
            Assert.Equal(new DateTime?[] { day.AddHours(2), day.AddHours(1), day, null, null }, order);
            // Two unset times compare equal.
            Assert.Equal(0, times[1].CompareTo(times[3]));
        }

        /// <summary>
        /// Job 1's status line. The view model's constructor builds WPF pages, so it is skipped and
        /// the state handlers the service events call are invoked directly.
        /// </summary>
        [Fact]
        public void StatusLineNamesConnectionIsolationAndLocation()
        {
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // GetUninitializedObject runs no constructor and no field initializers, so every field
            // is left at its default. _lock is set by hand because the handlers need it.
            var vm = (ApplicationViewModel)FormatterServices.GetUninitializedObject(typeof(ApplicationViewModel));
            typeof(ApplicationViewModel).GetField("_lock", flags).SetValue(vm, new object());
            // Calls a private handler by name with a null sender and the given state, as the
            // service events would.
            Action<string, EventArgs> update = (handler, state) => typeof(ApplicationViewModel).GetMethod(handler, flags).Invoke(vm, new object[] { null, state });

            update("OnUpdateConnectionState", null);
            update("OnUpdateIsolationState", null);
            // With both states null, the text says there is no agent service and the computer is
            // not isolated, with a trailing space where the location would go.
            Assert.Equal("No connection to the agent service. Not isolated. ", vm.ServerConnectionStatus);

            update("OnUpdateConnectionState", new ConnectionState { State = ConnectionStateEnum.Online, ServerName = "srv", AgentLocation = AgentLocation.VPN });
            update("OnUpdateIsolationState", new IsolationState { State = IsolationStateEnum.Isolated });
            Assert.Equal("Connected to srv. This computer is isolated from the network. Location: VPN.", vm.ServerConnectionStatus);

            // A state other than Online still names the server, and the isolated text stays from
            // the earlier call.
            update("OnUpdateConnectionState", new ConnectionState { State = 0, ServerName = "srv", AgentLocation = AgentLocation.Internal });
            Assert.Equal("No connection to the server srv. This computer is isolated from the network. Location: internal network.", vm.ServerConnectionStatus);
        }
    }

    /// <summary>
    /// Single instance (job 12) and remediation modes (job 6).
    /// </summary>
    public class UiJobTests
    {
        [Fact]
        public void OnlyOneInstanceHoldsTheMutexUntilReleased()
        {
            // A unique name keeps this test from meeting a mutex left by another run.
            var name = "Bratatia.Tests_" + Guid.NewGuid();
            // A mutex is owned by a thread, and a thread that already owns it acquires it again,
            // so another start is tried on a fresh thread.
            Func<bool> anotherStartGetsIt = () =>
            {
                bool got = false;
                var other = new Thread(() =>
                {
                    using (var mutex = new Mutex(false, name))
                    {
                        got = mutex.WaitOne(0);
                        // Released before the thread ends so the mutex isn't left abandoned.
                        if (got) mutex.ReleaseMutex();
                    }
                });
                other.Start();
                other.Join();
                return got;
            };

            try
            {
                Assert.True(InstanceManager.TryAcquireInstance(name));
                // A second call in the same process reports false while the first call holds the
                // mutex.
                Assert.False(InstanceManager.TryAcquireInstance(name));
                Assert.False(anotherStartGetsIt());
            }
            finally
            {
                // Released in finally so a failed assert leaves no mutex held.
                InstanceManager.ReleaseMutexes();
            }
            // After release, both another thread and the manager can acquire the name again.
            Assert.True(anotherStartGetsIt());
            Assert.True(InstanceManager.TryAcquireInstance(name));
            InstanceManager.ReleaseMutexes();
        }

        [Fact]
        public void OnlyTheTwoPersistentCommandsArePersistent()
        {
            Func<string, bool> persistent = PersistentMessageUtils.IsPersistentMsgCommand;

            Assert.True(persistent("persistent-start"));
            Assert.True(persistent("persistent-stop"));
            // The match is exact: different case, trailing spaces and bare prefixes fail, and null
            // returns false.
            Assert.All(new[] { null, "", "persistent", "Persistent-start", "persistent-stop " }, c => Assert.False(persistent(c)));
        }

        [Fact]
        public void QuarantineCoversQuarantineRestoreAndDeleteButNotNetworkModes()
        {
            foreach (RemediationMode mode in Enum.GetValues(typeof(RemediationMode)))
            {
                // The expected result comes from the mode's name: names starting with Quarantine,
                // Restore or Delete count, and every other mode must not; a failure reports the
                // mode.
                var expected = Regex.IsMatch(mode.ToString(), "^(Quarantine|Restore|Delete)");
                Assert.True(expected == mode.IsQuarantine(), mode.ToString());
            }
        }
    }
}
