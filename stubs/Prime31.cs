// Stand-in for Prime31's in-app purchases (IAP) and AdMob plug-ins. No store or ad network is reached:
// a purchase answers unpaid unless a test's own call has approved that product, and no interstitial is
// ever loaded.
using System;
using System.Collections.Generic;

namespace Prime31
{
	public static class IAP
	{
		static readonly HashSet<string> approved = new HashSet<string> ();
		static readonly List<string> bought = new List<string> ();

		// For tests only: lets the next purchases of this product go through.
		public static void approveForTest (string productId) { approved.Add (productId); }

		// For tests only: forgets approvals and purchases.
		public static void resetForTest ()
		{
			approved.Clear ();
			bought.Clear ();
		}

		public static void purchaseNonconsumableProduct (string productId, Action<bool, string> completionHandler)
		{
			if (!approved.Contains (productId)) {
				completionHandler (false, "purchase of " + productId + " was not paid");
				return;
			}
			if (!bought.Contains (productId))
				bought.Add (productId);
			completionHandler (true, null);
		}

		// Calls back once for each product bought through this stand-in.
		public static void restoreCompletedTransactions (Action<string> completionHandler)
		{
			foreach (string productId in bought.ToArray ())
				completionHandler (productId);
		}
	}

	public static class AdMob
	{
		// Whether a banner is on screen.
		public static bool bannerShown { get; private set; }

		public static void createBanner () { bannerShown = true; }

		public static void destroyBanner () { bannerShown = false; }

		// No ad network here, so no interstitial is ever loaded.
		public static bool isInterstitialReady () { return false; }

		public static void displayInterstitial () { }
	}
}
