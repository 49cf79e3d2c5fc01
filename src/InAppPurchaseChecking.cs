using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

/// <summary>
/// Checks a Google Play receipt before any gems are credited. The receipt holds the signed
/// purchase data under "json" and its base64 signature under "signature".
/// </summary>
public static class InAppPurchaseChecking {

	// Base64 public key of the app from the Google Play console (Services & APIs).
	private const string GooglePlayPublicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";

	/// <summary>
	/// Calls success only when the signature verifies with the store key, fail otherwise.
	/// </summary>
	public static void CheckReceipt(string receipt, CallbackSuccess success, CallbackFail fail)
	{
		if (IsSigned(receipt))
		{
			success();
		}
		else
		{
			fail();
		}
	}

	private static bool IsSigned(string receipt)
	{
		try
		{
			using (JsonDocument doc = JsonDocument.Parse(receipt))
			using (RSA rsa = RSA.Create())
			{
				string json = doc.RootElement.GetProperty("json").GetString();
				byte[] signature = Convert.FromBase64String(doc.RootElement.GetProperty("signature").GetString());
				rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String(GooglePlayPublicKey), out _);
				return rsa.VerifyData(Encoding.UTF8.GetBytes(json), signature, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
			}
		}
		catch (Exception)
		{
			// A broken receipt or key counts as not signed.
			return false;
		}
	}
}
