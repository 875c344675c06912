// Stand-in for the Google Play billing plugin (Prime31: GoogleIAB and GoogleIABManager). It answers
// unpaid: every purchase fails as cancelled by the user, unless a test's own call sets PaysForTest.
// Answers reach the manager object a frame later, as the native plugin's messages do; the manager
// parses them and raises its events. Products and prices are the store's catalogue, set by the host
// or a test.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using UnityEngine;

namespace Prime31
{
    public class GooglePurchase
    {
        public string packageName, orderId, productId, developerPayload, type, purchaseToken, signature, originalJson;
        public long purchaseTime;
        public int purchaseState;

        internal static GooglePurchase From(JsonElement e)
        {
            var json = e.GetProperty("originalJson").GetString();
            var data = JsonDocument.Parse(json).RootElement;
            // purchaseState and type are fixed at 0 and inapp rather than read from the purchase
            // data as the plugin does, so every purchase reads as a bought in-app item.
            return new GooglePurchase
            {
                originalJson = json, signature = e.GetProperty("signature").GetString(),
                packageName = data.GetProperty("packageName").GetString(), orderId = data.GetProperty("orderId").GetString(),
                productId = data.GetProperty("productId").GetString(), developerPayload = data.GetProperty("developerPayload").GetString(),
                purchaseToken = data.GetProperty("purchaseToken").GetString(), purchaseTime = data.GetProperty("purchaseTime").GetInt64(),
                purchaseState = 0, type = "inapp"
            };
        }
    }

    public class GoogleSkuInfo
    {
        public string productId, title, description, price, priceCurrencyCode, type = "inapp";
    }

    public static class GoogleIAB
    {
        /// <summary>The store's products: id → (price text, currency code, title).</summary>
        public static readonly Dictionary<string, string[]> Catalogue = new Dictionary<string, string[]>();
        /// <summary>Only a test's own call sets this; otherwise every purchase answers unpaid.</summary>
        public static bool PaysForTest;
        static readonly Dictionary<string, string> owned = new Dictionary<string, string>();
        static int orders;

        static void Answer(string method, string message)
        {
            AndroidDevice.RunOnUiThread(() =>
            {
                var manager = UnityEngine.Object.FindObjectOfType<GoogleIABManager>() ?? new GameObject("GoogleIABManager").AddComponent<GoogleIABManager>();
                manager.SendMessage(method, message);
            });
        }

        /// <summary>
        /// The public key is ignored and billing support is always reported; the plugin checks the
        /// device's store and can raise billingNotSupportedEvent instead.
        /// </summary>
        public static void init(string publicKey) { Answer("billingSupported", ""); }

        public static void queryInventory(string[] skus)
        {
            // Ownership lives only in this static table until Reset; Google Play keeps unconsumed
            // purchases on the account across runs.
            var purchases = skus.Where(owned.ContainsKey).Select(s => JsonDocument.Parse(owned[s]).RootElement).ToList();
            // A product absent from Catalogue is left out of the sku list, and each description
            // repeats the title, where the plugin returns the details Google Play holds.
            var infos = skus.Where(Catalogue.ContainsKey).Select(s => new Dictionary<string, string>
            {
                { "productId", s }, { "price", Catalogue[s][0] }, { "priceCurrencyCode", Catalogue[s][1] }, { "title", Catalogue[s][2] }, { "description", Catalogue[s][2] }
            }).ToList();
            Answer("queryInventorySucceeded", JsonSerializer.Serialize(new Dictionary<string, object> { { "purchases", purchases }, { "skus", infos } }));
        }

        public static void purchaseProduct(string sku, string developerPayload)
        {
            if (!Catalogue.ContainsKey(sku)) { Answer("purchaseFailed", Failure("Item unavailable", 4)); return; }
            if (!PaysForTest || owned.ContainsKey(sku)) { Answer("purchaseFailed", PaysForTest ? Failure("Item already owned", 7) : Failure("User canceled", 1)); return; }
            var data = JsonSerializer.Serialize(new Dictionary<string, object>
            {
                { "packageName", AndroidDevice.PackageName }, { "orderId", "GPA." + (++orders).ToString("0000") }, { "productId", sku },
                { "developerPayload", developerPayload }, { "purchaseTime", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() },
                { "purchaseToken", Guid.NewGuid().ToString("N") }
            });
            // The signature is a Base64 SHA-256 digest of the purchase data, not Google Play's RSA
            // signature, so a check against the app's public key would not accept it.
            string purchase = JsonSerializer.Serialize(new Dictionary<string, string>
            {
                { "originalJson", data }, { "signature", Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(data))) }
            });
            owned[sku] = purchase;
            Answer("purchaseSucceeded", purchase);
        }

        public static void consumeProduct(string sku)
        {
            string purchase;
            if (owned.TryGetValue(sku, out purchase)) { owned.Remove(sku); Answer("consumePurchaseSucceeded", purchase); }
            else Answer("consumePurchaseFailed", "Item not owned: " + sku);
        }

        static string Failure(string result, int response)
        {
            return JsonSerializer.Serialize(new Dictionary<string, object> { { "result", result }, { "response", response } });
        }

        /// <summary>The store as new: no products, nothing owned, unpaid.</summary>
        public static void Reset() { Catalogue.Clear(); owned.Clear(); PaysForTest = false; }
    }

    /// <summary>Receives the plugin's messages and raises the events the game listens to.</summary>
    public class GoogleIABManager : MonoBehaviour
    {
        public static event Action billingSupportedEvent;
        public static event Action<string> billingNotSupportedEvent;
        public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
        public static event Action<string> queryInventoryFailedEvent;
        public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
        public static event Action<GooglePurchase> purchaseSucceededEvent;
        public static event Action<string, int> purchaseFailedEvent;
        public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
        public static event Action<string> consumePurchaseFailedEvent;

        public void billingSupported(string empty) { if (billingSupportedEvent != null) billingSupportedEvent(); }
        public void billingNotSupported(string error) { if (billingNotSupportedEvent != null) billingNotSupportedEvent(error); }

        public void queryInventorySucceeded(string json)
        {
            var root = JsonDocument.Parse(json).RootElement;
            var purchases = root.GetProperty("purchases").EnumerateArray().Select(GooglePurchase.From).ToList();
            var skus = root.GetProperty("skus").EnumerateArray().Select(s => new GoogleSkuInfo
            {
                productId = s.GetProperty("productId").GetString(), price = s.GetProperty("price").GetString(),
                priceCurrencyCode = s.GetProperty("priceCurrencyCode").GetString(), title = s.GetProperty("title").GetString(),
                description = s.GetProperty("description").GetString()
            }).ToList();
            if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(purchases, skus);
        }

        public void queryInventoryFailed(string error) { if (queryInventoryFailedEvent != null) queryInventoryFailedEvent(error); }

        public void purchaseCompleteAwaitingVerification(string json)
        {
            var p = GooglePurchase.From(JsonDocument.Parse(json).RootElement);
            if (purchaseCompleteAwaitingVerificationEvent != null) purchaseCompleteAwaitingVerificationEvent(p.originalJson, p.signature);
        }

        public void purchaseSucceeded(string json)
        {
            if (purchaseSucceededEvent != null) purchaseSucceededEvent(GooglePurchase.From(JsonDocument.Parse(json).RootElement));
        }

        public void purchaseFailed(string json)
        {
            var root = JsonDocument.Parse(json).RootElement;
            if (purchaseFailedEvent != null) purchaseFailedEvent(root.GetProperty("result").GetString(), root.GetProperty("response").GetInt32());
        }

        public void consumePurchaseSucceeded(string json)
        {
            if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(GooglePurchase.From(JsonDocument.Parse(json).RootElement));
        }

        public void consumePurchaseFailed(string error) { if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(error); }
    }
}
