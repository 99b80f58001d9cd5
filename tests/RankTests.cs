/*
 * Checks the reputation ranks. Each rank has a saved price and a benefit, and buying sets the
 * per-tap reputation in "tatalreput". A finished rank shows "-" and "Completed" and unlocks the
 * next rank. Ranks that are locked or cannot be afforded change nothing; an unaffordable one opens
 * the store popup instead.
 */
using Xunit;

public class RankTests : Play
{
	[Fact]
	public void ReputationShowsRanksAndBuyingAtTheExactPriceLeavesZero ()
	{
		Begin ();
		Press ("ReputationClick");
		// The first three prices are 50, 500 and 5K, each ten times the last; only the first rank
		// starts unlocked.
		Assert.Equal ("50", game.reputationPrice [0].text);
		Assert.Equal ("2", game.reputationBenifit [0].text);
		Assert.Equal ("500", game.reputationPrice [1].text);
		Assert.Equal ("5K", game.reputationPrice [2].text);
		Assert.False (game.reputationLock [0].gameObject.activeSelf);
		Assert.True (game.reputationLock [1].gameObject.activeSelf);

		// Paying exactly 50 leaves 0. The price doubles to 100, and reputation becomes 2, the
		// benefit shown before buying.
		SetScore ("50");
		Press ("StudentClick");
		Assert.Equal ("0", Saved ("gamescore"));
		Assert.Equal ("$ 0", game.gameScoreLabel.text);
		Assert.Equal ("2", game.reputationLevel [0].text);
		Assert.Equal ("100", game.reputationPrice [0].text);
		Assert.Equal ("5", game.reputationBenifit [0].text);
		Assert.Equal ("2", Saved ("tatalreput"));
		Assert.Equal ("Student", game.bigneerLabel.text);
		Assert.True (game.reputationTransperntBox [0].gameObject.activeSelf);
	}

	[Fact]
	public void TooLittleMoneyOpensTheStoreAndChangesNothing ()
	{
		Begin ();
		// One short of the price: the saved price and the purchase flag stay as they were.
		SetScore ("49");
		Press ("StudentClick");
		Assert.True (game.storePopUp.activeSelf);
		Assert.Equal ("49", Saved ("gamescore"));
		Assert.Equal ("50", Saved ("reputationPrice0"));
		Assert.Equal (0, SavedInt ("StudentClick"));

		Press ("StorePopUPClick");
		Assert.True (game.store.activeSelf);
		Assert.False (game.storePopUp.activeSelf);
	}

	[Fact]
	public void LockedRankIgnoresClicks ()
	{
		Begin ();
		SetScore ("100000");
		Press ("JunkieClick");
		Press ("DrugBaronClick");
		Assert.Equal ("100000", Saved ("gamescore"));
		Assert.False (game.storePopUp.activeSelf);
		Assert.Equal (0, SavedInt ("JunkieClick"));
	}

	[Fact]
	public void FinishedRankShowsCompletedAndUnlocksTheNextWhosePriceGrowsTwoAndAHalfTimes ()
	{
		Begin ();
		SetScore ("100000");
		Press ("StudentClick");
		// Student is finished after two purchases, 50 + 100 = 150, and a third press is ignored,
		// leaving 99850.
		Press ("StudentClick");
		Assert.Equal ("-", game.reputationPrice [0].text);
		Assert.Equal ("Completed", game.reputationBenifit [0].text);
		Assert.Equal ("5", Saved ("tatalreput"));
		Assert.Equal (1, SavedInt ("reputationlock1"));
		Assert.False (game.reputationLock [1].gameObject.activeSelf);
		Press ("StudentClick");
		Assert.Equal ("99850", Saved ("gamescore"));

		Press ("JunkieClick");
		// Junkie's price goes 500 → 1000 → 2500: first doubled, then 2.5 times.
		Assert.Equal ("1000", Saved ("reputationPrice1"));
		Press ("JunkieClick");
		Assert.Equal ("2500", Saved ("reputationPrice1"));
		Assert.Equal ("2.5K", game.reputationPrice [1].text);
		Press ("JunkieClick");
		Assert.Equal ("50", Saved ("tatalreput"));
		Assert.Equal (1, SavedInt ("reputationlock2"));
		// 99850 − 500 − 1000 − 2500 = 95850; reputation becomes 50.
		Assert.Equal ("95850", Saved ("gamescore"));

		Press ("ReputationClick");
		Assert.Equal ("-", game.reputationPrice [1].text);
		Assert.True (game.reputationBenifit [2].gameObject.activeSelf);
	}
}
