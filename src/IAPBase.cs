/*
 * Wraps the billing plugin's static events and calls in one object. InitAndroid subscribes the
 * handlers and starts billing, and IAPBuy starts one purchase at a time. The plugin's success,
 * failure or inventory events end that purchase through OnPurchase or OnPurchaseFailed, which
 * clear the in-progress product and report through BuyResult. Purchases are held by order id until
 * a consume succeeds, so IAPConsume accepts only orders seen in this run, and prices are cached
 * from the inventory query.
 */
using System;
using System.Collections.Generic;
using Prime31;
using UnityEngine;

/// <summary>
/// In-app purchases through Google Play billing: buy, consume, restore, and prices from the
/// inventory query. Every purchase's outcome reaches BuyResult; a failed one has no orderId.
/// </summary>
public class IAPBase
{
    public class PurchaseResult
    {
        public string productId;
        public int packageId;
        public string orderId;
        public string originalJson;
        public string signature;

        public override string ToString()
        {
            return string.Format("productId={0} packageId={1} orderId={2}", productId, packageId, orderId);
        }
    }

    /// <summary>
    /// Called once per outcome: a success with orderId set, or a failure with orderId null and the
    /// product and package of the purchase that was under way.
    /// </summary>
    public Action<PurchaseResult> BuyResult;

    private readonly Dictionary<string, GoogleSkuInfo> products = new Dictionary<string, GoogleSkuInfo>();
    private readonly Dictionary<string, GooglePurchase> purchases = new Dictionary<string, GooglePurchase>();
    private bool billingSupported;
    private string buyingProduct;
    /// <summary>
    /// A non-null buyingProduct marks a purchase in progress; together with buyingPackage it is the
    /// only record of which purchase a failure belongs to.
    /// </summary>
    private int buyingPackage;

    /// <summary>Starts billing; payload is the key the billing plugin is initialised with.</summary>
    public void InitAndroid(string payload)
    {
        // billingSupported turns true only through this event, so IAPBuy returns false until init
        // has reported support.
        GoogleIABManager.billingSupportedEvent += () => billingSupported = true;
        GoogleIABManager.billingNotSupportedEvent += error =>
        {
            billingSupported = false;
            Debug.LogError("IAPBase billing not supported: " + error);
        };
        GoogleIABManager.queryInventorySucceededEvent += OnInventory;
        GoogleIABManager.queryInventoryFailedEvent += error => Debug.LogError("IAPBase inventory: " + error);
        GoogleIABManager.purchaseSucceededEvent += OnPurchase;
        GoogleIABManager.purchaseFailedEvent += OnPurchaseFailed;
        // A consumed order is dropped here, so a second IAPConsume with the same order id returns
        // false.
        GoogleIABManager.consumePurchaseSucceededEvent += purchase => purchases.Remove(purchase.orderId);
        GoogleIABManager.consumePurchaseFailedEvent += error => Debug.LogError("IAPBase consume: " + error);
        GoogleIAB.init(payload);
    }

    /// <summary>This build has Google Play billing only.</summary>
    public void InitIOS()
    {
        Debug.LogError("IAPBase: no App Store billing in this build");
    }

    /// <summary>Asks for the products' prices and the purchases still owned; each owned one reaches BuyResult again.</summary>
    public void Restore(List<string> productIdList)
    {
        GoogleIAB.queryInventory(productIdList.ToArray());
    }

    /// <summary>False while billing is not ready or another purchase is under way.</summary>
    public bool IAPBuy(string productId, int packageId)
    {
        if (!billingSupported || buyingProduct != null)
        {
            return false;
        }
        buyingProduct = productId;
        buyingPackage = packageId;
        // The package id is sent as the developer payload and parsed back in OnPurchase; e.g.
        // package 12 goes out as "12" and returns as packageId 12.
        GoogleIAB.purchaseProduct(productId, packageId.ToString());
        return true;
    }

    /// <summary>False when no purchase with this order id is held.</summary>
    public bool IAPConsume(string OrderId)
    {
        GooglePurchase purchase;
        if (OrderId == null || !purchases.TryGetValue(OrderId, out purchase))
        {
            return false;
        }
        // Consumption is asked for by product id; the held purchase is removed only when the
        // success event arrives, so until then another call asks again.
        GoogleIAB.consumeProduct(purchase.productId);
        return true;
    }

    public string GetProductPrice(string productId)
    {
        GoogleSkuInfo info;
        return products.TryGetValue(productId, out info) ? info.price : string.Empty;
    }

    public string GetProductPriceCurrencyCode(string productId)
    {
        GoogleSkuInfo info;
        return products.TryGetValue(productId, out info) ? info.priceCurrencyCode : string.Empty;
    }

    private void OnInventory(List<GooglePurchase> owned, List<GoogleSkuInfo> skus)
    {
        foreach (var sku in skus)
        {
            // A later query overwrites an entry of the same product id; an id that is not in the
            // cache gives an empty string in the price getters.
            products[sku.productId] = sku;
        }
        foreach (var purchase in owned)
        {
            // Owned purchases take the same path as new ones: each is held for consumption,
            // reported through BuyResult and clears buyingProduct.
            OnPurchase(purchase);
        }
    }

    private void OnPurchase(GooglePurchase purchase)
    {
        int packageId;
        // A payload that is not an integer leaves packageId at 0 instead of throwing.
        int.TryParse(purchase.developerPayload, out packageId);
        purchases[purchase.orderId] = purchase;
        buyingProduct = null;
        Report(new PurchaseResult
        {
            productId = purchase.productId, packageId = packageId, orderId = purchase.orderId,
            originalJson = purchase.originalJson, signature = purchase.signature
        });
    }

    private void OnPurchaseFailed(string error, int response)
    {
        Debug.LogError("IAPBase purchase failed: " + error + " (" + response + ")");
        // Built from the in-progress fields before they are cleared; buyingPackage is never reset,
        // so with no purchase under way it keeps the last package id.
        var result = new PurchaseResult { productId = buyingProduct, packageId = buyingPackage };
        buyingProduct = null;
        Report(result);
    }

    private void Report(PurchaseResult result)
    {
        if (BuyResult != null)
        {
            BuyResult(result);
        }
    }
}
