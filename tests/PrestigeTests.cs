/*
 * Checks the prestige popup. It shows exactly one of 36 restart buttons, or none, depending on the
 * score, the prestige tier in "bongReset" and which "restartNClick" flags are already set.
 * Confirming a restart clears progress, awards bongs and raises the prestige level, while
 * purchases and the operations unlock are kept. Declining changes nothing.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class PrestigeTests : Play
{
	/// <summary>
	/// Sets the score and then opens the prompt, so the popup is built from that score.
	/// </summary>
	void Prompt (string score)
	{
		SetScore (score);
		Press ("promtAtBongPopup");
	}

	/// <summary>
	/// Index i belongs to "restart(i+1)Click". An index of -1 means no button is shown: the
	/// inactive placeholder appears instead, and the cheat button is hidden.
	/// </summary>
	void AssertOnlyButton (int index)
	{
		for (int i = 0; i < 36; i++)
			Assert.True (game.restartGameActive [i].activeSelf == (i == index), "restartGameActive[" + i + "]");
		Assert.Equal (index < 0, game.restartGameDactive.activeSelf);
		Assert.Equal (index >= 0, game.CheatBtnActive.activeSelf);
	}

	[Fact]
	public void ConfirmedRestartResetsProgressAwardsBongsAndKeepsPurchases ()
	{
		Begin ();
		PlayerPrefs.SetInt ("purchasednoads", 1);
		PlayerPrefs.SetInt ("StudentClick", 1);
		PlayerPrefs.SetInt ("reputationlock1", 1);
		PlayerPrefs.SetString ("tatalreput", "5");
		PlayerPrefs.SetInt ("operationsunlock", 1);
		PlayerPrefs.SetString ("earnedvalue", "300");
		// 1000 meets the first tier-0 milestone, $1K, which is button index 7 ("restart8Click").
		Prompt ("1000");
		Assert.True (game.presstigePopUP.activeSelf);
		Assert.Equal ("YOUR PRESTIGE LEVEL 0", game.prestigelevelLabel.text);
		Assert.Equal ("YOU HAVE CURRENTLY EARNED $ 1K", game.currentpresstigeLabel.text);
		Assert.Equal ("$ 1K", game.targetpresstigeLabel.text);
		AssertOnlyButton (7);
		Assert.False (game.bongMenu.activeSelf);

		Press ("restart8Click");
		Assert.True (game.restartGameYesNoPopUp.activeSelf);
		Press ("ResetYesClick");
		Assert.False (game.restartGameYesNoPopUp.activeSelf);
		Assert.Equal ("$ 0", game.gameScoreLabel.text);
		// Reputation returns to the new-save value of 1, the rank flags are cleared and only the
		// first rank remains unlocked.
		Assert.Equal ("1", Saved ("tatalreput"));
		Assert.Equal ("0", Saved ("earnedvalue"));
		Assert.Equal (0, SavedInt ("StudentClick"));
		Assert.Equal (0, SavedInt ("reputationlock1"));
		Assert.Equal (1, SavedInt ("reputationlock0"));
		Assert.Equal (1, SavedInt ("totalbongs"));
		Assert.Equal ("1", game.BongsEarnedLabel.text);
		Assert.Equal (1, SavedInt ("prestigelevel"));
		Assert.Equal (1, SavedInt ("restart8Click"));
		Assert.Equal (1, SavedInt ("purchasednoads"));
		Assert.Equal (1, SavedInt ("operationsunlock"));
		Assert.True (game.bongMenu.activeSelf);

		Press ("presstigePopUPClose");
		Assert.False (game.presstigePopUP.activeSelf);
	}

	[Fact]
	public void EachConfirmationCountsItsTierOnceAndDecliningAwardsNothing ()
	{
		Begin ();
		Prompt ("100000000");
		Press ("restart8Click");
		Press ("ResetYesClick");
		Press ("presstigePopUPClose");
		// With restart8 done, the same 10^8 now offers index 6. Confirming it awards 2 bongs (1 +
		// 2 = 3 in total) and raises the level to 2. The label shows only this restart's award.
		Prompt ("100000000");
		AssertOnlyButton (6);
		Press ("restart7Click");
		Press ("ResetYesClick");
		Assert.Equal (3, SavedInt ("totalbongs"));
		Assert.Equal (2, SavedInt ("prestigelevel"));
		Assert.Equal ("2", game.BongsEarnedLabel.text);

		// Declining sets no restartYes flag and awards nothing.
		Press ("restart6Click");
		Press ("ResetNoClick");
		Assert.False (game.restartGameYesNoPopUp.activeSelf);
		Assert.Equal (0, SavedInt ("restartYes6Click"));
		Assert.Equal (3, SavedInt ("totalbongs"));
		Assert.Equal (2, SavedInt ("prestigelevel"));
	}

	[Fact]
	public void EachTierStartsAtItsOwnFirstMilestone ()
	{
		Begin ();
		string[] targets = { "$ 1K", "$ 10K", "$ 100K", "$ 1M", "$ 10M" };
		for (int tier = 0; tier < 5; tier++) {
			// For tier t, restart 1 to 7t+1 are marked done and 10^(3+t) is prompted. For example,
			// tier 1 marks 1 to 8, prompts 10^4 and expects "$ 10K" on index 14.
			for (int n = 1; tier > 0 && n <= 7 * tier + 1; n++)
				PlayerPrefs.SetInt ("restart" + n + "Click", 1);
			Prompt (BigInteger.Pow (10, 3 + tier).ToString ());
			Assert.Equal (tier, SavedInt ("bongReset"));
			Assert.Equal (targets [tier], game.targetpresstigeLabel.text);
			AssertOnlyButton (7 * tier + 7);
			Press ("presstigePopUPClose");
		}
	}

	[Fact]
	public void MilestoneNotReachedShowsNoButtonAndAPassedOneIsSkipped ()
	{
		Begin ();
		Prompt ("999");
		Assert.Equal ("$ 1K", game.targetpresstigeLabel.text);
		AssertOnlyButton (-1);
		Press ("presstigePopUPClose");
		// At 5×10^9, with nothing done, the $1K milestone is passed over; the target is $100M and
		// the button is index 6.
		Prompt ("5000000000");
		Assert.Equal ("$ 100M", game.targetpresstigeLabel.text);
		AssertOnlyButton (6);
	}

	[Fact]
	public void TierFourReachesRestart31AtTenToTheThirtySecond ()
	{
		Begin ();
		PlayerPrefs.SetInt ("bongReset", 4);
		for (int n = 33; n <= 36; n++)
			PlayerPrefs.SetInt ("restart" + n + "Click", 1);
		// In tier 4 with restart 33 to 36 done, 5×10^31 reaches 1BBB (10^27), which is index 31.
		// Once restart32 is marked done, the next target is 100KBBB (10^32), which is not reached,
		// so no button is shown.
		Prompt ("50000000000000000000000000000000");
		Assert.Equal ("$ 1BBB", game.targetpresstigeLabel.text);
		AssertOnlyButton (31);
		Press ("presstigePopUPClose");
		PlayerPrefs.SetInt ("restart32Click", 1);
		Prompt ("50000000000000000000000000000000");
		Assert.Equal ("$ 100KBBB", game.targetpresstigeLabel.text);
		AssertOnlyButton (-1);
	}
}
