// Stand-in for the app store's billing service: no payment can be made here, so every purchase answers unpaid.
// Only a test's own call may set Paid.
using System;

public static class BillingService
{
	public static bool Paid { get; set; }

	/// <summary>
	/// Asks the store to buy a product; answers whether it was paid.
	/// </summary>
	public static void Purchase(string productId, Action<bool> onResult)
	{
		UnityEngine.Debug.Log("Purchase " + productId + (Paid ? " paid" : " unpaid"));
		onResult(Paid);
	}
}
