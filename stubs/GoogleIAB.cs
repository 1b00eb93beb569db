// Stand-in for Google Play billing (GoogleIAB, GoogleIABManager's events, GooglePurchase,
// GoogleSkuInfo). It answers unpaid: a purchase fails and the inventory holds no purchase; only a
// test's own call to grantForTest makes a product bought. Events arrive on a later frame. The
// billing service cannot be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GooglePurchase
{
	public string productId;

	public override string ToString() { return "purchase " + productId; }
}

public class GoogleSkuInfo
{
	public string productId;
}

public static class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;

	internal static void BillingSupported() { billingSupportedEvent?.Invoke(); }
	internal static void InventoryQueried(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus) { queryInventorySucceededEvent?.Invoke(purchases, skus); }
	internal static void PurchaseSucceeded(GooglePurchase purchase) { purchaseSucceededEvent?.Invoke(purchase); }
	internal static void PurchaseFailed(string error) { purchaseFailedEvent?.Invoke(error); }
	internal static void ConsumeFailed(string error) { consumePurchaseFailedEvent?.Invoke(error); }
}

public static class GoogleIAB
{
	internal static readonly HashSet<string> granted = new HashSet<string>();

	/// <summary>For tests only: the store reports this product as bought from now on.</summary>
	public static void grantForTest(string sku) { granted.Add(sku); }

	public static void init(string publicKey)
	{
		Player.Print("[billing] init");
		Player.Later(GoogleIABManager.BillingSupported);
	}

	public static void purchaseProduct(string sku)
	{
		bool paid = granted.Contains(sku);
		Player.Print("[billing] purchase " + sku + ": " + (paid ? "bought" : "not paid"));
		if (paid) Player.Later(() => GoogleIABManager.PurchaseSucceeded(new GooglePurchase { productId = sku }));
		else Player.Later(() => GoogleIABManager.PurchaseFailed("purchase of " + sku + " was not paid"));
	}

	public static void queryInventory(string[] skus)
	{
		List<GooglePurchase> purchases = skus.Where(granted.Contains).Select(s => new GooglePurchase { productId = s }).ToList();
		Player.Print("[billing] inventory of " + string.Join(", ", skus) + ": " + purchases.Count + " bought");
		Player.Later(() => GoogleIABManager.InventoryQueried(purchases, skus.Select(s => new GoogleSkuInfo { productId = s }).ToList()));
	}

	public static void consumeProduct(string sku)
	{
		Player.Print("[billing] consume " + sku);
		Player.Later(() => GoogleIABManager.ConsumeFailed(sku + " is not owned"));
	}
}
