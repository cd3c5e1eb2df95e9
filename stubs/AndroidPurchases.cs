// Stand-in for the billing service's plugin (AndroidPurchases). Nothing is ever paid here: a
// purchase is only recorded, and HasPurchased is false unless a test's own call marked the item
// owned (MarkOwned is internal, reachable by the test project alone).
using System.Collections.Generic;
using UnityEngine;

public static class AndroidPurchases
{
	/// <summary>Every call made, in order ("Load", "PurchaseItem rb_adsoff", ...).</summary>
	public static readonly List<string> calls = new List<string>();
	static readonly HashSet<string> owned = new HashSet<string>();

	public static void Load() => calls.Add("Load");
	public static void RestoreTransactions() => calls.Add("RestoreTransactions");
	public static void StopInAppBilling() => calls.Add("StopInAppBilling");
	public static void PurchaseItem(string productId) => calls.Add("PurchaseItem " + productId);
	public static bool HasPurchased(string productId) => owned.Contains(productId);

	internal static void MarkOwned(string productId) => owned.Add(productId);
	internal static void Reset() { owned.Clear(); calls.Clear(); }
}

/// <summary>The billing plugin's receiver object: empty here.</summary>
public class UnityGameObjectReceiverIAB : MonoBehaviour { }
