/*
 * Checks the operations panel. The farm entry stays locked until "operationsunlock" is set. After
 * two minutes of play, the first opening shows the "dailygifts" ad once, unless ads were bought
 * off.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class OperationsTests : Play
{
	[Fact]
	public void OperationsShowsTheFarmLockAndTheDailyGiftAfterTwoMinutes ()
	{
		Begin ();
		// Clears ads recorded before the test so that the assertions count only this test's ads.
		Advertisement.shown.Clear ();
		Press ("OperationsClick");
		Assert.True (game.farmunlock.activeSelf);
		Assert.False (game.farmScrollView.activeSelf);
		Assert.Equal ("1K", game.OperationsPrice [0].text);
		Assert.Equal ("100", game.OperationsBenifit [0].text);
		Assert.Empty (Advertisement.shown);
		Press ("OperationsClose");

		PlayerPrefs.SetInt ("operationsunlock", 1);
		// 121 seconds is just past two minutes.
		Wait (121);
		Press ("OperationsClick");
		Assert.True (game.farmScrollView.activeSelf);
		Assert.Equal (new[] { "dailygifts" }, Advertisement.shown);
		Press ("OperationsClose");
		Press ("OperationsClick");
		// Opening the panel again does not show the daily gift a second time.
		Assert.Single (Advertisement.shown);
	}

	[Fact]
	public void NoDailyGiftWhenAdsWereBoughtOff ()
	{
		Begin ();
		Advertisement.shown.Clear ();
		PlayerPrefs.SetInt ("purchasednoads", 1);
		Wait (121);
		Press ("OperationsClick");
		Assert.Empty (Advertisement.shown);
	}
}
