/*
 * Follows the farm from its unlock to filling, collecting and its capacity limit, using saved
 * strings for the earnings. The farm earns $100 an hour, which is one dollar every 36 seconds. It
 * stops at a capacity of 1K, and collecting adds the earnings, plus any bong bar one bonus, to
 * both the score and the level counter.
 */
using UnityEngine;
using Xunit;

public class FarmTests : Play
{
	[Fact]
	public void FarmUnlocksFillsAndIsCollected ()
	{
		Begin ();
		PlayerPrefs.SetInt ("tutorialHand", 1);
		// One tap moves the level counter on from 499, which the test expects to reveal the farm
		// icon and the unlock popup.
		PlayerPrefs.SetString ("levelindicate", "499");
		Tap ();
		PlayerLoop.Frame ();
		Assert.True (game.farmIcon.activeSelf);
		Assert.True (game.farmUnlockpopup.activeSelf);
		// While the unlock popup is open, neither the tap nor the farm button has any effect: the
		// score stays at 1.
		Tap ();
		Press ("FarmClick");
		Assert.Equal ("1", Saved ("gamescore"));
		Assert.False (game.farm.activeSelf);

		Press ("farmUnlockpopupClose");
		Tap ();
		Assert.Equal ("2", Saved ("gamescore"));
		// 72 seconds at one dollar per 36 seconds gives exactly 2.
		Wait (72);
		Assert.Equal ("2", Saved ("earnedvalue"));
		Assert.Equal ("$ 2 / 1K", game.farmTotalCapacity.text);
		Press ("FarmClick");
		Assert.True (game.farm.activeSelf);
		Press ("collectFarmClick");
		Assert.False (game.farm.activeSelf);
		Assert.Equal ("0", Saved ("earnedvalue"));
		Assert.Equal (0, SavedInt ("farmtime"));
		Assert.True (long.Parse (Saved ("gamescore")) >= 4);
		Wait (36);
		Assert.Equal ("1", Saved ("earnedvalue"));
	}

	[Fact]
	public void FarmStopsAtCapacityAndTheBarShowsHowFull ()
	{
		Begin ();
		PlayerPrefs.SetInt ("operationsunlock", 1);
		// 1,440,000 hours' worth divided by 3600 is 400 a second. The bar scale is 400 / 1000 ×
		// 125 = 50. Five more seconds would reach 2400, but earnings stop at 1000, a full bar of
		// 125.
		PlayerPrefs.SetString ("totalhrs", "1440000");
		Wait (1);
		Assert.Equal ("400", Saved ("earnedvalue"));
		Press ("FarmClick");
		Assert.Equal (50f, game.farmindicator.transform.localScale.x);
		Assert.False (game.farmNotification.activeSelf);
		Press ("FarmClose");

		Wait (5);
		Assert.Equal ("1000", Saved ("earnedvalue"));
		Press ("FarmClick");
		Assert.Equal (125f, game.farmindicator.transform.localScale.x);
		Assert.True (game.farmNotification.activeSelf);
	}

	[Fact]
	public void CollectAddsTheBongBarOneBonus ()
	{
		Begin ();
		PlayerPrefs.SetString ("earnedvalue", "200");
		Press ("collectFarmClick");
		Assert.Equal ("200", Saved ("gamescore"));
		PlayerPrefs.SetString ("earnedvalue", "200");
		// With bar value 3 and 15%, the 200 collected pays 230, so the bar value only switches the
		// bonus on and does not multiply it. Setting the bar back to 0 returns to a plain 200.
		PlayerPrefs.SetInt ("bongBarValue1", 3);
		PlayerPrefs.SetInt ("bongPercentageValue1", 15);
		Press ("collectFarmClick");
		Assert.Equal ("430", Saved ("gamescore"));
		Assert.Equal ("430", Saved ("levelindicate"));
		PlayerPrefs.SetString ("earnedvalue", "200");
		PlayerPrefs.SetInt ("bongBarValue1", 0);
		Press ("collectFarmClick");
		Assert.Equal ("630", Saved ("gamescore"));
		Assert.Equal ("630", Saved ("levelindicate"));
	}

	[Fact]
	public void IncreaseFarmGoesToOperations ()
	{
		Begin ();
		Press ("FarmClick");
		Press ("increaseFarmClick");
		Assert.False (game.farm.activeSelf);
		Assert.True (game.Operations.activeSelf);
	}
}
