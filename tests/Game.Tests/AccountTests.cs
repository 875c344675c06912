/*
 * Drives SWAccessManager through the Player harness and checks the event order, stored token and
 * account records that each login, account-centre, tracking and push-token flow leaves behind. Sdk
 * turns every manager callback into a string so tests can compare whole sequences. SignUp runs a
 * full entrance until the webview closes. Answering points the manager's private serverURL at
 * files written under the update folder, so every entrance and guest-login request gets one fixed
 * body. Tests wait with p.Run on a predicate, and use p.Reset before building a new Sdk to check
 * what survives a restart.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using DalneRio;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The account SDK's login flows, account pages, tracking and push token on the server stand-in.</summary>
    public class AccountTests
    {
        /// <summary>The SDK with its events recorded by name.</summary>
        sealed class Sdk
        {
            public readonly SWAccessManager manager;
            /// <summary>
            /// Listeners append in callback order, so assertions on this list check both which
            /// events fired and in what sequence.
            /// </summary>
            public readonly List<string> events = new List<string>();

            public Sdk(Player p)
            {
                // Listeners are attached only after StartSdk returns, so an event raised inside
                // StartSdk itself would not be recorded.
                manager = p.StartSdk();
                manager.onLoginSuccess.AddListener(() => events.Add("success"));
                manager.onLoginError.AddListener(() => events.Add("error"));
                manager.onLoginCancelled.AddListener(() => events.Add("cancelled"));
                manager.onLogoutSuccess.AddListener(() => events.Add("logout"));
                manager.onWebviewStarted.AddListener(() => events.Add("started"));
                manager.onWebviewClosed.AddListener(() => events.Add("closed"));
            }
        }

        /// <summary>
        /// Reads Tracked.Count while holding the list's own lock and hands that check to p.Run as
        /// its stop condition. Tracked entries should only be inspected after this returns.
        /// </summary>
        static void RunUntilTracked(Player p, int count) { p.Run(() => { lock (p.Server.Tracked) return p.Server.Tracked.Count >= count; }); }

        static Sdk SignUp(Player p)
        {
            var sdk = new Sdk(p);
            sdk.manager.StartEntrance();
            // A completed entrance ends with started, success, closed, so waiting for closed
            // rather than success means the whole flow, webview included, has finished.
            p.Run(() => sdk.events.Contains("closed"));
            return sdk;
        }

        [Fact]
        public void NewUserSignsUpOnTheLoginPageAndComesBackWithoutOne()
        {
            using (var p = new Player())
            {
                var sdk = SignUp(p);

                Assert.Equal(new[] { "started", "success", "closed" }, sdk.events);
                Assert.Contains("/v1/survivaltactics/login", AndroidDevice.OpenedTabs.Single());
                var account = p.Server.Accounts.Values.Single();
                Assert.True(sdk.manager.isLogin());
                Assert.Equal(SWUserInfo.UserType.Registered, sdk.manager.getUserType());
                Assert.Equal(account.uid, sdk.manager.getUserId());
                // The token the server issued for the new account must be the one the SDK saved
                // under this key.
                Assert.Equal(account.token, PlayerPrefs.GetString("6wAccessToken"));
                RunUntilTracked(p, 1);
                Assert.Contains("event=access", p.Server.Tracked[0]);
                Assert.Contains("gudid=" + account.uid, p.Server.Tracked[0]);

                // After a restart the manager is logged out until asked. A silent entrance then
                // succeeds without opening any tab and restores the same uid.
                p.Reset();
                sdk = new Sdk(p);
                Assert.False(sdk.manager.isLogin());
                bool? silent = null;
                sdk.manager.StartEntranceSilent(ok => silent = ok);
                p.Run(() => silent.HasValue);
                Assert.True(silent);
                Assert.Empty(AndroidDevice.OpenedTabs);
                Assert.Equal(account.uid, sdk.manager.getUserId());

                // Moving persistentDataPath to an empty folder acts as a new install. The silent
                // entrance then reports false and still opens no tab.
                Application.persistentDataPath = Path.Combine(p.Root, "new-install");
                p.Reset();
                sdk = new Sdk(p);
                silent = null;
                sdk.manager.StartEntranceSilent(ok => silent = ok);
                p.Run(() => silent.HasValue);
                Assert.False(silent);
                Assert.Empty(AndroidDevice.OpenedTabs);
            }
        }

        [Fact]
        public void GuestIsCreatedThenRegistersThroughThePages()
        {
            using (var p = new Player())
            {
                var sdk = new Sdk(p);
                sdk.manager.StartPreRegQuestAccount();
                p.Run(() => sdk.events.Contains("success"));
                // A pre-registration guest gets a server account that is not yet verified. The SDK
                // reports its uid with the preregguest_ prefix and sets the auto-guest flag.
                var guest = p.Server.Accounts.Values.Single();
                Assert.Equal("preregguest_" + guest.uid, sdk.manager.getUserId());
                Assert.True(sdk.manager.getAutoGuest());
                Assert.False(guest.verified);

                // A second guest request while a guest is already logged in raises error instead
                // of a second success.
                sdk.manager.StartPreRegQuestAccount();
                Assert.Equal(new[] { "success", "error" }, sdk.events);

                // After the restart, entrance opens the login page with the guest's token.
                // Registering therefore upgrades that same account: the uid is unchanged, the
                // prefix is gone, auto-guest is cleared and verified is set.
                p.Reset();
                sdk = new Sdk(p);
                sdk.manager.StartEntrance();
                p.Run(() => sdk.events.Contains("closed"));
                Assert.Contains("access_token=" + guest.token, AndroidDevice.OpenedTabs.Single());
                Assert.Equal(new[] { "started", "success", "closed" }, sdk.events);
                Assert.False(sdk.manager.getAutoGuest());
                Assert.Equal(guest.uid, sdk.manager.getUserId());
                Assert.Equal(SWUserInfo.UserType.Registered, sdk.manager.getUserType());
                Assert.True(guest.verified);
            }
        }

        [Fact]
        public void AccountCentreClosesOrLogsOutAndIsRefusedForAnAutoGuest()
        {
            using (var p = new Player())
            {
                var sdk = SignUp(p);
                sdk.events.Clear();

                // With the default InGameChoice the /ingame page opens and closes without a
                // logout. Two closed events follow the single started.
                sdk.manager.DranoNexButtonCommand();
                p.Run(() => sdk.events.Count(e => e == "closed") == 2);
                Assert.Equal(new[] { "started", "closed", "closed" }, sdk.events);
                Assert.Contains("/ingame", AndroidDevice.OpenedTabs.Last());

                // Choosing logout ends the session and deletes the stored access-token key, not
                // just its value.
                p.Server.InGameChoice = "logout";
                sdk.events.Clear();
                sdk.manager.DranoNexButtonCommand();
                p.Run(() => sdk.events.Contains("closed"));
                Assert.Equal(new[] { "started", "logout", "closed" }, sdk.events);
                Assert.False(sdk.manager.isLogin());
                Assert.False(PlayerPrefs.HasKey("6wAccessToken"));

                sdk.manager.StartPreRegQuestAccount();
                // Both flags are awaited so the refusal below is tested against a logged-in auto
                // guest.
                p.Run(() => sdk.manager.getAutoGuest() && sdk.manager.isLogin());
                int tabs = AndroidDevice.OpenedTabs.Count;
                // For an auto guest the account centre is refused: after one frame the tab count
                // is unchanged.
                sdk.manager.DranoNexButtonCommand();
                Engine.Frame(0.03f);
                Assert.Equal(tabs, AndroidDevice.OpenedTabs.Count);
            }
        }

        /// <summary>The SDK on an account server that gives the same answer to every login request.</summary>
        static Sdk Answering(Player p, string answer)
        {
            // Both request names get the same body, so entrance and guest login alike read it from
            // broken/survivaltactics.
            foreach (var request in new[] { "entrance", "loginguest" })
                p.Write(Path.Combine(p.UpdateFolder, "broken/survivaltactics", request), answer);
            var sdk = new Sdk(p);
            // serverURL is private, so reflection redirects it to the hotfix path holding the
            // files written above instead of the manager's own URL.
            typeof(SWAccessManager).GetField("serverURL", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(sdk.manager, "update.game.local/hotfix/broken");
            return sdk;
        }

        [Fact]
        public void UnknownResultEndsTheFlowInBothHandlersAndTheNextLoginIsAccepted()
        {
            using (var p = new Player())
            {
                // An unknown result ends StartEntrance and StartPreRegQuestAccount with error and
                // the silent flow with false. Each flow is awaited before the next starts. The
                // absence of the (loginFlowDone == false) log line shows that each flow released
                // its busy state, so the next start was accepted.
                var sdk = Answering(p, "{\"result\":\"banned\",\"action\":\"none\"}");
                sdk.manager.StartEntrance();
                p.Run(() => sdk.events.Count == 1);
                bool? silent = null;
                sdk.manager.StartEntranceSilent(ok => silent = ok);
                p.Run(() => silent.HasValue);
                sdk.manager.StartPreRegQuestAccount();
                p.Run(() => sdk.events.Count == 2);

                Assert.Equal(new[] { "error", "error" }, sdk.events);
                Assert.False(silent);
                Assert.False(p.Logged("(loginFlowDone == false)"));
            }
        }

        /// <summary>
        /// Unparseable JSON, a missing result, and a verified answer lacking uid each produce
        /// exactly one error and leave the user logged out.
        /// </summary>
        [Theory]
        [InlineData("{not json", "error")]
        [InlineData("{\"action\":\"none\"}", "error")]
        [InlineData("{\"result\":\"verified\",\"action\":\"none\",\"access_token\":\"t\",\"ingameurl\":\"u\"}", "error")]
        public void BrokenEntranceAnswersEndInLoginError(string answer, string expected)
        {
            using (var p = new Player())
            {
                var sdk = Answering(p, answer);

                sdk.manager.StartEntrance();
                p.Run(() => sdk.events.Count > 0);
                Assert.Equal(new[] { expected }, sdk.events);
                Assert.False(sdk.manager.isLogin());
            }
        }

        [Fact]
        public void ServerDownSecondStartAndClosedTab()
        {
            using (var p = new Player())
            {
                var sdk = new Sdk(p);
                // The second StartEntrance is rejected at once, with a log message, while the
                // first is still running. With UserClosesTabs the first flow then ends cancelled,
                // then closed.
                AndroidDevice.UserClosesTabs = true;
                sdk.manager.StartEntrance();
                sdk.manager.StartEntrance();
                Assert.True(p.Logged("StartEntrance Error: (loginFlowDone == false)"));
                p.Run(() => sdk.events.Contains("closed"));
                Assert.Equal(new[] { "started", "cancelled", "closed" }, sdk.events);

                // With p.Server disposed, entrance yields only error, with no started event, and
                // the silent entrance reports false.
                p.Server.Dispose();
                sdk.events.Clear();
                sdk.manager.StartEntrance();
                p.Run(() => sdk.events.Count > 0);
                Assert.Equal(new[] { "error" }, sdk.events);
                bool? silent = null;
                sdk.manager.StartEntranceSilent(ok => silent = ok);
                p.Run(() => silent.HasValue);
                Assert.False(silent);
            }
        }

        [Fact]
        public void AutoGuestAnsweredAsGuestAtTheNextStartStaysAnAutoGuest()
        {
            using (var p = new Player())
            {
                // A guest answer carrying uid 7 logs in as auto guest. After a restart, the same
                // answer to a normal entrance keeps the auto-guest flag and the preregguest_7 id
                // instead of treating the user as registered.
                string answer = "{\"result\":\"guest\",\"action\":\"none\",\"uid\":7,\"access_token\":\"t7\",\"ingameurl\":\"u\"}";
                var sdk = Answering(p, answer);
                sdk.manager.StartPreRegQuestAccount();
                p.Run(() => sdk.events.Count == 1);

                p.Reset();
                sdk = Answering(p, answer);
                sdk.manager.StartEntrance();
                p.Run(() => sdk.events.Count == 1);
                Assert.Equal(new[] { "success" }, sdk.events);
                Assert.True(sdk.manager.getAutoGuest());
                Assert.Equal("preregguest_7", sdk.manager.getUserId());
            }
        }

        [Fact]
        public void ServerIdSetThroughItsOtherNameIsTheServerId()
        {
            using (var p = new Player())
            {
                var sdk = new Sdk(p);
                sdk.manager.setPlayerProfileId("profile-3");
                sdk.manager.setPlayerServerId("server-2");
                // The getter overload with an argument sets the value: s-9 replaces server-2 both
                // in memory and in PlayerPrefs, and the profile id is untouched.
                sdk.manager.getPlayerServerId("s-9");

                Assert.Equal("s-9", sdk.manager.getPlayerServerId());
                Assert.Equal("profile-3", sdk.manager.getPlayerProfileId());
                Assert.Equal("s-9", PlayerPrefs.GetString("6wPlayerServerId"));
            }
        }

        [Fact]
        public void TrackingEventsCarryTheQueryAndNeedAUser()
        {
            using (var p = new Player())
            {
                var sdk = new Sdk(p);
                // These events are logged before any user id is set. Every tracked query is later
                // required to carry gudid=custom-7, so none of these may reach Tracked.
                SWRestApiHelper.LogFtue(1);
                SWRestApiHelper.Heartbeat();
                Engine.Frame(0.03f);

                sdk.manager.setCustomUserId("custom-7");
                sdk.manager.setPlayerProfileId("profile-3");
                sdk.manager.setPlayerServerId("server-2");
                SWRestApiHelper.LogAccess();
                SWRestApiHelper.LogFtue(4);
                SWRestApiHelper.LogTutorialComplete();
                SWRestApiHelper.LogLevel(5, "main", 30);
                var culture = CultureInfo.CurrentCulture;
                // A culture whose decimal separator is a comma checks that prices are formatted
                // invariantly: 1.99 must reach the query as 1.99, not 1,99. The original culture
                // is put back straight after.
                CultureInfo.CurrentCulture = new CultureInfo("") { NumberFormat = { NumberDecimalSeparator = "," } };
                SWRestApiHelper.LogIapPurchase("gem_pack", 1.99f, "USD", "receipt");
                SWRestApiHelper.LogViPurchase("sword", 100.5f, "gold", 2, "shop");
                CultureInfo.CurrentCulture = culture;
                SWRestApiHelper.LogFacebookId("fb-9");
                // Two 60-second frames advance time by 120 seconds, so a heartbeat is sent. Its
                // query is expected to start with int=120.
                Engine.Frame(60f);
                Engine.Frame(60f);
                // Eight events are expected: access, ftue 4, tutorial, lvl, purchase, vi,
                // fbconnect and heartbeat.
                RunUntilTracked(p, 8);

                var tracked = p.Server.Tracked.ToList();
                Assert.All(tracked, q => Assert.Contains("gudid=custom-7", q));
                Assert.All(tracked, q => Assert.Contains("&gameuid=profile-3&ser=server-2&event=", q));
                Assert.All(tracked, q => Assert.Contains("appid=100&t=android", q));
                // Drops everything up to and including the & before event=. For
                // ...&ser=server-2&event=ftue&step=4 this leaves event=ftue&step=4.
                var events = tracked.Select(q => q.Substring(q.IndexOf("&event=") + 1)).ToList();
                Assert.Contains("event=access", events);
                Assert.Contains("event=ftue&step=4", events);
                Assert.Contains("event=tutorial&tc=c", events);
                Assert.Contains("event=lvl&typ=main&val=5&dur=30", events);
                Assert.Contains("event=purchase&item=gem_pack&val=1.99&currency=USD&receipt=receipt", events);
                Assert.Contains("event=vi&item=sword&val=100.5&currency=gold&qty=2&tag=shop", events);
                Assert.Contains("event=fbconnect&fbid=fb-9", events);
                Assert.Contains(events, e => e.StartsWith("event=heartbeat&int=120&hh="));
            }
        }

        [Fact]
        public void PushTokenIsForwardedDroppedWhenEmptyAndUpdatedForANewUser()
        {
            using (var p = new Player())
            {
                var sdk = new Sdk(p);
                var tokens = new List<string>();
                iOSHelper.InitRemoteNotification(tokens.Add);
                // An empty token is not forwarded to the callback.
                AndroidDevice.DeliverToken("");
                Assert.Empty(tokens);

                AndroidDevice.DeliverToken("token-1");
                Assert.Equal(new[] { "token-1" }, tokens);

                // A successful entrance forwards the current token once more, so the callback now
                // holds it twice.
                sdk.manager.StartEntrance();
                p.Run(() => sdk.events.Contains("success"));
                Assert.Equal(new[] { "token-1", "token-1" }, tokens);
            }
        }
    }
}
