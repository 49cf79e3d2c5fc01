/*
 * Once at Start, downloads a text file whose name is built from urlCheckGift and the player's
 * FlurryUIManager id. If the file holds an amount and a token, it adds that amount to the shared
 * Painite balance. It saves the balance, updates the on-screen total and stores the token in
 * ObscuredPrefs. A token equal to the stored one is not credited again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using CodeStage.AntiCheat.ObscuredTypes;
using CodeStage.AntiCheat.Storage;

public class Gift : MonoBehaviour {
	
	public string urlCheckGift;
	public ObscuredBool getGift = true;
	private ObscuredString save_gift;
	public Game_Statistic GS;
	public TextMesh Text_Painite;

	private NumberFormatInfo nfi_0 = new CultureInfo("en-US", false).NumberFormat;
	
	void Awake ()
	{
		save_gift = ObscuredPrefs.GetString("save_gift", string.Empty);
	}
	
	void Start(){
		StartCoroutine(CheckGift());
		
		nfi_0.NumberGroupSeparator = ",";
		nfi_0.NumberDecimalDigits = 0;
	}

	private IEnumerator CheckGift () {
		WWW link = new WWW (urlCheckGift + "speed_a_" + FlurryUIManager.id_flurry+".txt");
		yield return link;
		if (link.error == null) {
			// Line endings are unified and the text is split on spaces and newlines, keeping empty
			// entries, so "300 abc" gives ["300","abc"]. A leading space makes the first entry
			// empty, and then TryParse rejects it.
			string[] ArrayGift = link.text.Replace("\r\n", "\n").Replace("\r", "\n").Split(new string[] {" ", "\n"}, System.StringSplitOptions.None);

			int giftAmount;
			if (ArrayGift.Length >= 2 && int.TryParse(ArrayGift[0], out giftAmount)) {
				// The token loaded in Awake is the last one claimed, so a repeat token turns off
				// crediting for this run.
				if (save_gift == ArrayGift[1]) {
					getGift = false;
				}

				if (getGift == true) {
					Game_Statistic.Painite += giftAmount;
					GS.GetComponent<Game_Statistic>().Save();
					Text_Painite.text = "" + Game_Statistic.Painite.ToString("N", nfi_0);
					// The token is stored only after crediting, so the next launch skips a gift
					// that has already been claimed.
					save_gift = ArrayGift[1];
					ObscuredPrefs.SetString("save_gift", save_gift);
				}
			}
		}
	}
}
