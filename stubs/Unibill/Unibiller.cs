// Stand-in for the Unibill billing plugin: reads a plain inventory; a purchase stays unpaid unless a test completes it.
using System;
using System.Collections.Generic;
using System.IO;

public static class Unibiller
{
	public static event Action<UnibillState> onBillerReady;
	public static event Action<PurchasableItem> onPurchaseComplete;

	public static PurchasableItem[] AllPurchasableItems { get; private set; }

	internal static readonly List<string> PurchaseRequests = new List<string>();	// ids asked for by initiatePurchase

	public static void Initialise(object reference)
	{
		List<PurchasableItem> items = new List<PurchasableItem>();
		foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Unibill", "inventory.txt")))
		{
			if (line.Trim().Length == 0)
				continue;
			string[] parts = line.Split('\t');
			items.Add(new PurchasableItem { id = parts[0], localizedPriceString = parts[1] });
		}
		AllPurchasableItems = items.ToArray();
		UnityEngine.Engine.Post(() => { if (onBillerReady != null) onBillerReady(UnibillState.SUCCESS); });
	}

	// No product of the inventory is a currency pack, so nothing credits a balance.
	public static decimal GetCurrencyBalance(string currencyId) { return 0; }

	public static void initiatePurchase(string id, string developerPayload) { PurchaseRequests.Add(id); }

	// The only way a purchase completes: a test plays the store.
	internal static void CompletePurchase(string id, string receipt)
	{
		PurchasableItem item = Array.Find(AllPurchasableItems, i => i.id == id);
		item.receipt = receipt;
		if (onPurchaseComplete != null)
			onPurchaseComplete(item);
	}
}

public class PurchasableItem
{
	internal string id;

	public string localizedPriceString { get; internal set; }
	public string receipt { get; internal set; }
}

public enum UnibillState
{
	SUCCESS
}
