// Stand-in for the account server and the tracking server: accounts (guest and verified) kept in
// memory, the entrance and loginguest API answered from that state, the account pages answering
// with the callback URL the page would send to the app, the cross-sell offer, and the tracking
// endpoint recording each event's query.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Web;

namespace StandIn
{
    public partial class StandInServer
    {
        public sealed class Account
        {
            public string uid, token;
            public bool verified;
        }

        /// <summary>The account server's public name, used in the page addresses it hands out.</summary>
        public string AccountHost = "account-api.cylefen.com";
        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        /// <summary>The query of every tracking event received, in order.</summary>
        public readonly List<string> Tracked = new List<string>();
        /// <summary>What the user picks on the in-game account page: "close" or "logout".</summary>
        public string InGameChoice = "close";
        /// <summary>The cross-sell offer (title, content, aTitle, aContent); null for none.</summary>
        public Dictionary<string, string> XSellOffer;
        long nextUid = 1000;

        bool HandleAccount(HttpListenerContext context, string path)
        {
            var q = HttpUtility.ParseQueryString(context.Request.Url.Query);
            if (path == "/trk/rest.php")
            {
                lock (Tracked) Tracked.Add(context.Request.Url.Query.TrimStart('?'));
                Reply(context, 200, "ok");
                return true;
            }
            var parts = path.Trim('/').Split('/');
            if (parts.Length != 3 || parts[0] != "v1") return false;
            string app = parts[1];
            lock (Accounts)
            {
                switch (parts[2])
                {
                    case "entrance": Json(context, Entrance(app, q)); return true;
                    case "loginguest": Json(context, Session(app, Create(false))); return true;
                    case "login": Reply(context, 200, LoginPage(app, q)); return true;
                    case "ingame": Reply(context, 200, app + "://" + (InGameChoice == "logout" ? "logout" : "close")); return true;
                    case "xsell":
                        Json(context, XSellOffer == null ? new Dictionary<string, object> { { "result", "none" } }
                            : new Dictionary<string, object>(XSellOffer.ToDictionary(p => p.Key, p => (object)p.Value)) { { "result", "offer" } });
                        return true;
                }
            }
            return false;
        }

        Account Create(bool verified)
        {
            var account = new Account { uid = (nextUid++).ToString(), token = Guid.NewGuid().ToString("N"), verified = verified };
            Accounts[account.token] = account;
            return account;
        }

        string Page(string app, string page, string token)
        {
            return "https://" + AccountHost + "/v1/" + app + "/" + page + "?access_token=" + Uri.EscapeDataString(token ?? "");
        }

        Dictionary<string, object> Session(string app, Account account)
        {
            return new Dictionary<string, object>
            {
                { "result", account.verified ? "verified" : "guest" }, { "action", "none" }, { "uid", ulong.Parse(account.uid) },
                { "access_token", account.token }, { "ingameurl", Page(app, "ingame", account.token) }
            };
        }

        /// <summary>Unknown or no token: to the login page. A guest asking as guest (m=guest): to the login page to register.</summary>
        Dictionary<string, object> Entrance(string app, System.Collections.Specialized.NameValueCollection q)
        {
            Account account;
            string token = q["access_token"];
            if (string.IsNullOrEmpty(token) || !Accounts.TryGetValue(token, out account))
                return new Dictionary<string, object> { { "result", "empty" }, { "action", "redirect" }, { "target", Page(app, "login", "") } };
            if (!account.verified && q["m"] == "guest")
                return new Dictionary<string, object> { { "result", "guest" }, { "action", "redirect" }, { "target", Page(app, "login", token) } };
            return Session(app, account);
        }

        /// <summary>The user signs up (or a guest registers): the page answers with the app's token callback.</summary>
        string LoginPage(string app, System.Collections.Specialized.NameValueCollection q)
        {
            Account account;
            if (!Accounts.TryGetValue(q["access_token"] ?? "", out account)) account = Create(true);
            account.verified = true;
            return app + "://token#access_token=" + account.token + "&uid=" + account.uid
                + "&ingameurl=" + Uri.EscapeDataString(Page(app, "ingame", account.token)) + "&type=verified";
        }

        static void Json(HttpListenerContext context, Dictionary<string, object> value)
        {
            Reply(context, 200, JsonSerializer.Serialize(value), "application/json");
        }
    }
}
