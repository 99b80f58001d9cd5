/*
 * Checks the raid overlay, which opens the frame after the score crosses a saved raid threshold.
 * Each threshold fires once, tracked by the "fbi1", "fbi2" and following flags. While the raid is
 * open, taps and the store are blocked.
 */
using Prime31;
using UnityEngine;
using Xunit;

public class FbiTests : Play
{
	void Ready (string score)
	{
		Begin ();
		PlayerPrefs.SetInt ("tutorialHand", 1);
		SetScore (score);
	}

	[Fact]
	public void RaidOpensAtItsThresholdWithCardsFaceDownAndCloses ()
	{
		// 9999 plus one tap reaches 10000, the first raid threshold that a new save stores.
		Ready ("9999");
		Tap ();
		PlayerLoop.Frame ();
		Assert.True (game.fbi.activeSelf);
		Assert.True (game.fbiScene1.activeSelf);
		Assert.False (game.fbiScene2.activeSelf);
		Assert.Equal ("seperate_fbi_card", game.fbicards [4].spriteName);
		Assert.Equal (1, SavedInt ("fbi1"));
		// A tap during the raid adds nothing and the store stays shut; both work again after
		// "fbiClose".
		Tap ();
		Press ("StoreClick");
		Assert.Equal ("10000", Saved ("gamescore"));
		Assert.False (game.store.activeSelf);

		Press ("fbiClose");
		Tap ();
		Assert.Equal ("10001", Saved ("gamescore"));
		Assert.False (game.fbi.activeSelf);
		Press ("StoreClick");
		Assert.True (game.store.activeSelf);
	}

	[Fact]
	public void EachThresholdFiresOnce ()
	{
		// The 10000 threshold is not raised again once closed; jumping to a million fires only the
		// second threshold.
		Ready ("10000");
		PlayerLoop.Frame ();
		Press ("fbiClose");
		Wait (1);
		Assert.False (game.fbi.activeSelf);
		SetScore ("1000000");
		PlayerLoop.Frame ();
		Assert.True (game.fbi.activeSelf);
		Assert.Equal (1, SavedInt ("fbi2"));
		Assert.Equal (0, SavedInt ("fbi3"));
	}

	[Fact]
	public void PurchaseHoldsRaidsBackUntilTheNextTap ()
	{
		Ready ("0");
		// The deal's two million would pass the first threshold, yet no raid opens until the next
		// tap and the frame after it.
		IAP.approveForTest ("bestdealpackoiltycoon");
		Press ("Deal2Click");
		Press ("ClaimGiftClose");
		Press ("farmUnlockpopupClose");
		Wait (1);
		Assert.False (game.fbi.activeSelf);
		Assert.Equal (0, SavedInt ("fbi1"));
		Tap ();
		PlayerLoop.Frame ();
		Assert.True (game.fbi.activeSelf);
	}
}
