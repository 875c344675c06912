using System;
using System.Collections.Generic;
using Prime31;
using UnityEngine;
using XLua;
using Xunit;

namespace Game.Tests
{
    /// <summary>Purchases on the billing stand-in, the social SDK stand-ins from Lua, and the generated Lua bindings.</summary>
    public class BindingTests : IDisposable
    {
        /// <summary>
        /// Exposes the protected luaenv so tests can run scripts and read Lua globals directly.
        /// </summary>
        sealed class TestLua : LuaMainBase { public LuaEnv Env { get { return luaenv; } } }

        readonly TestLua lua = new TestLua();

        public BindingTests()
        {
            Engine.Reset();
            GoogleIAB.Reset();
            Debug.PrintToConsole = false;
        }

        public void Dispose()
        {
            lua.Dispose();
            GoogleIAB.Reset();
            Engine.Reset();
        }

        /// <summary>
        /// Runs n frames of 1/30 s each; queued billing callbacks and events fire inside these
        /// frames.
        /// </summary>
        static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Frame(1f / 30); }

        [Fact]
        public void PurchaseFailsUnpaidSucceedsWhenTheTestPaysAndIsConsumed()
        {
            // The catalogue entry gives the price as element 0 and the currency code as element 1;
            // GetProductPrice and GetProductPriceCurrencyCode read them back once Restore has
            // loaded the product.
            GoogleIAB.Catalogue["gem_pack"] = new[] { "$1.99", "USD", "Gems" };
            var results = new List<IAPBase.PurchaseResult>();
            var iap = new IAPBase { BuyResult = results.Add };
            // Buying before InitAndroid returns false and queues nothing, so results stays empty.
            Assert.False(iap.IAPBuy("gem_pack", 7));
            iap.InitAndroid("key");
            Frames(1);
            iap.Restore(new List<string> { "gem_pack" });
            Frames(1);
            Assert.Equal("$1.99", iap.GetProductPrice("gem_pack"));
            Assert.Equal("USD", iap.GetProductPriceCurrencyCode("gem_pack"));

            Assert.True(iap.IAPBuy("gem_pack", 7));
            // While the first purchase is still pending, a second IAPBuy is refused.
            Assert.False(iap.IAPBuy("gem_pack", 7));
            Frames(1);
            Assert.Equal("gem_pack", results[0].productId);
            Assert.Equal(7, results[0].packageId);
            Assert.Null(results[0].orderId);

            GoogleIAB.PaysForTest = true;
            Assert.True(iap.IAPBuy("gem_pack", 8));
            Frames(1);
            var paid = results[1];
            Assert.Equal("gem_pack", paid.productId);
            Assert.Equal(8, paid.packageId);
            // A paid purchase gets an order id starting with "GPA.", and that id also appears
            // inside originalJson, along with a signature.
            Assert.StartsWith("GPA.", paid.orderId);
            Assert.Contains("\"orderId\":\"" + paid.orderId + "\"", paid.originalJson);
            Assert.False(string.IsNullOrEmpty(paid.signature));

            Assert.True(iap.IAPConsume(paid.orderId));
            Frames(1);
            // Consuming the same order a second time is refused once the first consume has
            // completed.
            Assert.False(iap.IAPConsume(paid.orderId));
            iap.Restore(new List<string> { "gem_pack" });
            Frames(1);
            // Restoring after the consume adds no result, so the count stays at the two purchase
            // results.
            Assert.Equal(2, results.Count);
        }

        [Fact]
        public void SocialSdkCallsAnswerPlainlyInLua()
        {
            lua.Env.DoString(@"
                local FB = CS.Facebook.Unity.FB
                seen = {}
                FB.Mobile.AppInvite(CS.System.Uri('https://example.invalid/app'), nil, function(r) seen.invite = r.Cancelled end)
                FB.Mobile.FetchDeferredAppLinkData(function(r) seen.link = r.Error; seen.url = r.Url end)
                FB.Mobile.RefreshCurrentAccessToken(function(r) seen.token = r.Error; seen.access = r.AccessToken end)
                FB.Mobile.ShareDialogMode = CS.Facebook.Unity.ShareDialogMode.WEB
                seen.mode = FB.Mobile.ShareDialogMode == CS.Facebook.Unity.ShareDialogMode.WEB
                seen.implicit = FB.Mobile.IsImplicitPurchaseLoggingEnabled()
                FB.Gameroom.HasLicense(function(r) seen.license = r.HasLicense end)
                FB.Gameroom.PayPremium(function(r) seen.pay = r.ErrorCode; seen.raw = r.RawResult end)
                local Twitter = CS.TwitterKit.Unity.Twitter
                Twitter.Init('key', 'secret')
                Twitter.LogIn(function(s) seen.twitter = 'in' end, function(e) seen.twitter = e.message end)
                Twitter.LogOut()
                seen.session = Twitter.Session");
            var seen = lua.Env.Global.Get<LuaTable>("seen");
            Assert.True(seen.Get<bool>("invite"));
            Assert.Equal("no deferred app link", seen.Get<string>("link"));
            Assert.Null(seen.Get<string>("url"));
            Assert.Equal("not signed in", seen.Get<string>("token"));
            Assert.Null(seen.Get<object>("access"));
            Assert.True(seen.Get<bool>("mode"));
            Assert.False(seen.Get<bool>("implicit"));
            Assert.False(seen.Get<bool>("license"));
            // PayPremium reports error code 1 and a raw result marked as cancelled. Twitter LogIn
            // calls its failure callback with the message "cancelled", and Session is still null
            // after LogOut.
            Assert.Equal(1, seen.Get<int>("pay"));
            Assert.Equal("{\"cancelled\":true}", seen.Get<string>("raw"));
            Assert.Equal("cancelled", seen.Get<string>("twitter"));
            Assert.Null(seen.Get<object>("session"));
        }

        [Fact]
        public void GeneratedBindingsFromOneScript()
        {
            var list = new List<object>();
            lua.Env.Global.Set("list", list);
            lua.Env.DoString(@"
                local result = CS.IAPBase.PurchaseResult()
                result.productId = 'gem'
                result.packageId = 3
                described = result:ToString()
                key = CS.DalneRio.SWSDKCore.swUserId
                local UserType = CS.DalneRio.SWUserInfo.UserType
                byName = UserType.__CastFrom('Registered') == UserType.Registered
                byNumber = UserType.__CastFrom(2) == UserType.Guest
                local ok, err = pcall(UserType.__CastFrom, 'Nobody')
                castError = err
                list:Add('a')
                list:Add(2)
                count = list.Count
                found = list:Find(function(x) return x == 2 end)
                local ok2, err2 = pcall(function() list:FindIndex('nope') end)
                addError = err2
                ui = { shown = {} }
                function ui:ShowMessage(title, content) self.shown[#self.shown + 1] = title .. ':' .. content end
                function ui:ShowSnapshot() end
                function ui:GameGuiCloseAll() end
                function ui:Dispose() end");
            var g = lua.Env.Global;
            // ToString prints all three fields; the orderId that was never set prints as nothing
            // after the '='.
            Assert.Equal("productId=gem packageId=3 orderId=", g.Get<string>("described"));
            Assert.Equal("6wUserId", g.Get<string>("key"));
            Assert.True(g.Get<bool>("byName"));
            Assert.True(g.Get<bool>("byNumber"));
            // __CastFrom accepts either an enum name or its number, and an unknown name raises a
            // Lua error that pcall captures as err.
            Assert.Contains("invalid string for DalneRio.SWUserInfo.UserType!", g.Get<string>("castError"));
            // Lua integers arrive in a List<object> as long, so 2 is stored as 2L and Find returns
            // 2L.
            Assert.Equal(new object[] { "a", 2L }, list.ToArray());
            Assert.Equal(2, g.Get<int>("count"));
            Assert.Equal(2L, g.Get<long>("found"));
            // Passing a string to FindIndex, which matches no overload, becomes a Lua error naming
            // the method.
            Assert.Contains("invalid arguments to System.Collections.Generic.List<object>.FindIndex!", g.Get<string>("addError"));

            // The Lua table is cast to ILuaUiManager, so this C# call runs the Lua ShowMessage,
            // which appends "Title:Text" at Lua index 1 of ui.shown.
            g.Get<ILuaUiManager>("ui").ShowMessage("Title", "Text");
            Assert.Equal("Title:Text", g.Get<LuaTable>("ui").Get<LuaTable>("shown").Get<int, string>(1));
        }

        [Fact]
        public void LuaHandlerRemovedFromAnEventIsNotCalled()
        {
            lua.Env.DoString(@"
                local Manager = CS.Prime31.GoogleIABManager
                failed = 0
                function onFailed(result, response) failed = failed + 1 end
                Manager.purchaseFailedEvent('+', onFailed)");
            // An unknown product id fails, and the failure event fires on the next frame, so the
            // Lua handler counts 1.
            GoogleIAB.purchaseProduct("unknown", "");
            Frames(1);
            // After '-' removes the same function, the second failure does not reach it and failed
            // stays at 1.
            lua.Env.DoString("CS.Prime31.GoogleIABManager.purchaseFailedEvent('-', onFailed)");
            GoogleIAB.purchaseProduct("unknown", "");
            Frames(1);
            Assert.Equal(1, lua.Env.Global.Get<int>("failed"));
        }

        [Fact]
        public void ReflectedClassWithAnIndexerIsCalledAsItsConstructor()
        {
            // The JSONObject type is called from Lua with a JSON string as its constructor
            // argument; the parsed value 250 appears in ToString.
            lua.Env.DoString("made = CS.JSONObject('{\"hp\": 250}'):ToString()");
            Assert.Contains("250", lua.Env.Global.Get<string>("made"));
        }

        [Fact]
        public void ListIndexersOfTheWrapReadWriteAndRaiseOutOfRange()
        {
            var list = new List<object> { "a", "b", "c" };
            lua.Env.Global.Set("list", list);
            // Lua indexes the wrapped list from zero as in C#. Reading index 9 of a three-element
            // list throws in C#, and pcall receives that as an error string containing "c#
            // exception".
            lua.Env.DoString(@"
                first = list[0]
                list[1] = 'x'
                ok, err = pcall(function() return list[9] end)");
            var g = lua.Env.Global;
            Assert.Equal("a", g.Get<string>("first"));
            Assert.Equal(new object[] { "a", "x", "c" }, list.ToArray());
            Assert.False(g.Get<bool>("ok"));
            Assert.Contains("c# exception", g.Get<string>("err"));
        }
    }
}
