/*
 * Checks the best-deal purchase through the IAP test double. Without approval nothing is granted
 * and the banner stays. With approval the save gets two million dollars, no ads, the lifetime
 * auto-clicker and all accessories, and the claim-gift popup appears. Restore gives back only the
 * flags of purchases made, not the money.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using Xunit;

public class StoreTests : Play
{
	/// <summary>
	/// The product id that IAP.approveForTest must be given for the deal to succeed.
	/// </summary>
	const string bestDeal = "bestdealpackoiltycoon";

	[Fact]
	public void UnpaidDealGrantsNothing ()
	{
		Begin ();
		Press ("Deal2Click");
		Assert.False (game.storeWaitPopUp.activeSelf);
		Assert.False (game.ClaimGift.activeSelf);
		Assert.Equal ("0", Saved ("gamescore"));
		Assert.Equal (0, SavedInt ("purchasednoads"));
		Assert.Equal (0, SavedInt ("autoclickerlifeonce"));
		Assert.Equal (0, SavedInt ("currentlevel1"));
		Assert.True (AdMob.bannerShown);
	}

	[Fact]
	public void PaidDealGrantsMoneyNoAdsAutoClickerAndAccessories ()
	{
		Begin ();
		IAP.approveForTest (bestDeal);
		Press ("Deal2Click");
		BigInteger score = BigInteger.Parse (Saved ("gamescore"));
		// The range allows up to three dollars beyond the two million granted.
		Assert.InRange (score, 2000000, 2000003);
		Assert.Equal (1, SavedInt ("purchasednoads"));
		Assert.False (AdMob.bannerShown);
		Assert.Equal (1, SavedInt ("autoclickerlifeon"));
		Assert.Equal (1, SavedInt ("currentlevel1"));
		Assert.Equal (1, SavedInt ("currentlevel30"));
		Assert.True (game.ClaimGift.activeSelf);
		Assert.Equal ("Unlocked All Accessories", game.claimgiftLabel.text);
		Assert.False (game.storeWaitPopUp.activeSelf);

		Press ("ClaimGiftClose");
		Assert.False (game.ClaimGift.activeSelf);
		// Closing the gift popup then shows the farm unlock popup, which must be closed before
		// other panels open.
		Assert.True (game.farmUnlockpopup.activeSelf);
		Press ("farmUnlockpopupClose");
		Press ("ReputationClick");
		Assert.True (game.Reputation.activeSelf);
	}

	[Fact]
	public void RestoreGivesBackOnlyWhatWasBought ()
	{
		Begin ();
		// With nothing bought, restore grants nothing and marks the store entry at index 9.
		Press ("Restoreclick");
		Assert.Equal (0, SavedInt ("purchasednoads"));
		Assert.False (game.ClaimGift.activeSelf);
		Assert.True (game.storeTransperntBox [9].gameObject.activeSelf);

		IAP.approveForTest (bestDeal);
		Press ("Deal2Click");
		// Wipes the save and rebuilds the scene so that restore must recover the flags from the
		// IAP records alone.
		PlayerLoop.Reset ();
		PlayerPrefs.DeleteAll ();
		Scene fresh = Scene.Build ();
		PlayerLoop.Frame ();
		// Restore is invoked on the new scene's manager directly, with no frame after it.
		typeof(GameManager).GetMethod ("Restoreclick").Invoke (fresh.game, null);
		Assert.Equal (1, SavedInt ("purchasednoads"));
		Assert.Equal (1, SavedInt ("autoclickerlifeonce"));
		Assert.Equal (1, SavedInt ("currentlevel15"));
		Assert.True (fresh.game.ClaimGift.activeSelf);
		Assert.Equal ("0", Saved ("gamescore"));
	}
}
