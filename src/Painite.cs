/*
 * Sells six Painite packs through Unibiller. Awake attaches the billing handlers and starts
 * initialisation. A mouse release over a pack button records which pack was tapped and starts its
 * purchase. A completed purchase has its receipt checked, and only a successful check credits the
 * recorded pack and saves. The UI refresh is deferred to FixedUpdate through a flag.
 */
using UnityEngine;
using System.Globalization;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class Painite : MonoBehaviour {
	
	public GameObject Text_Painite;
	public GameObject Buy_Painite_1;
	public GameObject Buy_Painite_2;
	public GameObject Buy_Painite_3;
	public GameObject Buy_Painite_4;
	public GameObject Buy_Painite_5;
	public GameObject Buy_Painite_6;
	
	public TextMesh Text_Cost_1;
	public TextMesh Text_Cost_2;
	public TextMesh Text_Cost_3;
	public TextMesh Text_Cost_4;
	public TextMesh Text_Cost_5;
	public TextMesh Text_Cost_6;
	
	/// <summary>
	/// Product ids of the six packs; each suffix equals the amount OnSuccess credits for that pack.
	/// </summary>
	static string buy_painite_200 = "com.elsarex.click.painite_200";
	static string buy_painite_500 = "com.elsarex.click.painite_500";
	static string buy_painite_1200 = "com.elsarex.click.painite_1200";
	static string buy_painite_2500 = "com.elsarex.click.painite_2500";
	static string buy_painite_6500 = "com.elsarex.click.painite_6500";
	static string buy_painite_14000 = "com.elsarex.click.painite_14000";
	
	/// <summary>
	/// Set by OnSuccess and cleared by FixedUpdate after the balance text and roulette button
	/// colour are refreshed.
	/// </summary>
	private bool checkPainite;
	private RaycastHit hit;
	
	public static bool IsInitialised;
	
	/// <summary>
	/// The pack chosen by the last tap, from 1 to 6, or 0 before any tap. MakePurchase and
	/// OnSuccess both read it.
	/// </summary>
	private int buy_painite_count;

	private NumberFormatInfo nfi_0 = new CultureInfo("en-US", false).NumberFormat;
	
	// Use this for initialization
	void Awake () {
		// The handlers are attached before Initialise, so a ready event raised during it still
		// reaches onInitialised.
		Unibiller.onBillerReady += onInitialised;
		Unibiller.onPurchaseComplete += onPurchaseCompleted;
		Unibiller.Initialise (null);
		Game_Statistic.GiveFreePainite =  ObscuredPrefs.GetInt("GiveFreePainite", 0);
	}
	
	void OnDestroy () {
		// The events are static: a reloaded scene would otherwise call this destroyed one first.
		Unibiller.onBillerReady -= onInitialised;
		Unibiller.onPurchaseComplete -= onPurchaseCompleted;
	}
	
	void Start () {
		GetComponent<Game_Statistic>().Save();
		
		// With a comma as group separator and no decimals, "N" shows 14000 as "14,000".
		nfi_0.NumberGroupSeparator = ",";
		nfi_0.NumberDecimalDigits = 0;

		// A one-time seeding of the balance from Unibiller's "Painite" currency. The flag is
		// persisted so this never repeats, and onInitialised carries the same block.
		if (Game_Statistic.firstLaunch_151 == false) {
						Game_Statistic.Painite = (int)Unibiller.GetCurrencyBalance ("Painite");
						ObscuredPrefs.SetBool("firstLaunch_151", true);
						Game_Statistic.firstLaunch_151 = true;
				} 

		Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);
		
		GetComponent<Game_Statistic>().Save();

	}
	
	void Update () {
		// A release raycasts from the main camera, and only a hit on one of the six pack colliders
		// starts a purchase.
		if (Input.GetMouseButtonUp(0)) {
			var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast(ray, out hit)) {
				if (hit.collider.gameObject == Buy_Painite_1) {
					buy_painite_count = 1;
					MakePurchase();
				} else if (hit.collider.gameObject == Buy_Painite_2) {
					buy_painite_count = 2;
					MakePurchase();
				} else if (hit.collider.gameObject == Buy_Painite_3) {
					buy_painite_count = 3;
					MakePurchase();
				} else if (hit.collider.gameObject == Buy_Painite_4) {
					buy_painite_count = 4;
					MakePurchase();
				} else if (hit.collider.gameObject == Buy_Painite_5) {
					buy_painite_count = 5;
					MakePurchase();
				} else if (hit.collider.gameObject == Buy_Painite_6) {
					buy_painite_count = 6;
					MakePurchase();
				}
				
			}
		}
	}

	void FixedUpdate () {
		if (checkPainite == true) {
			Text_Painite.GetComponent<TextMesh>().text = "" + Game_Statistic.Painite.ToString("N", nfi_0);
			GetComponent<Click>().Play_Roulette_Button.GetComponent<SpriteRenderer>().color = new Color (0.34f, 0.84f, 0.59f);
			checkPainite = false;
		}
	}
	
	void onInitialised(UnibillState result){
		if(result == UnibillState.SUCCESS){
			IsInitialised = true;
			if (Game_Statistic.firstLaunch_151 == false) {
						Game_Statistic.Painite = (int)Unibiller.GetCurrencyBalance ("Painite");
						ObscuredPrefs.SetBool("firstLaunch_151", true);
						Game_Statistic.firstLaunch_151 = true;
				} 
			
			GetComponent<Game_Statistic>().Save();
			
			// Needs at least six purchasable items, listed in button order; with fewer, the
			// indexing throws.
			Text_Cost_1.text = "" + (Unibiller.AllPurchasableItems[0].localizedPriceString);
			Text_Cost_2.text = "" + (Unibiller.AllPurchasableItems[1].localizedPriceString);
			Text_Cost_3.text = "" + (Unibiller.AllPurchasableItems[2].localizedPriceString);
			Text_Cost_4.text = "" + (Unibiller.AllPurchasableItems[3].localizedPriceString);
			Text_Cost_5.text = "" + (Unibiller.AllPurchasableItems[4].localizedPriceString);
			Text_Cost_6.text = "" + (Unibiller.AllPurchasableItems[5].localizedPriceString);
		}
	}
	
	/// <summary>
	/// Any value outside 1 to 6, such as 0 before the first tap, starts no purchase.
	/// </summary>
	public void MakePurchase(){
		if (buy_painite_count == 1) {
				Unibiller.initiatePurchase (buy_painite_200, "");
			} else if (buy_painite_count == 2) {
				Unibiller.initiatePurchase (buy_painite_500, "");
			} else if (buy_painite_count == 3) {
				Unibiller.initiatePurchase (buy_painite_1200, "");
			} else if (buy_painite_count == 4) {
				Unibiller.initiatePurchase (buy_painite_2500, "");
			} else if (buy_painite_count == 5) {
				Unibiller.initiatePurchase (buy_painite_6500, "");
			} else if (buy_painite_count == 6) {
				Unibiller.initiatePurchase (buy_painite_14000, "");
			}	
	}
	
	void onPurchaseCompleted(PurchasableItem item){
		// Nothing is credited here; crediting waits for the receipt check to call OnSuccess.
		InAppPurchaseChecking.CheckReceipt(item.receipt, OnSuccess, OnFail);
	}

	private void OnSuccess()
	{
		// The amount comes from buy_painite_count, not from the item, so a count of 3 adds 1200.
		if (buy_painite_count == 1) {
			Game_Statistic.Painite += 200;
		} else if (buy_painite_count == 2) {
			Game_Statistic.Painite += 500;
		} else if (buy_painite_count == 3) {
			Game_Statistic.Painite += 1200;
		} else if (buy_painite_count == 4) {
			Game_Statistic.Painite += 2500;
		} else if (buy_painite_count == 5) {
			Game_Statistic.Painite += 6500;
		} else if (buy_painite_count == 6) {
			Game_Statistic.Painite += 14000;
		}
		checkPainite = true;
		GetComponent<Game_Statistic>().Save();
	}

	/// <summary>
	/// A failed check changes nothing: no credit, save or UI update.
	/// </summary>
	private void OnFail()
	{
	}
}
