/*
 * Checks that a first frame on an empty save writes the starting values: reputation 1, rank
 * prices, raid thresholds and the first rank's unlock. It also checks that a rebuilt scene loads
 * an existing save instead of overwriting it.
 */
using UnityEngine;
using Xunit;

public class StartTests : Play
{
	[Fact]
	public void NewSaveGetsStartingValuesAndShowsZero ()
	{
		Begin ();
		Assert.Equal ("$ 0", game.gameScoreLabel.text);
		Assert.Equal ("1", Saved ("tatalreput"));
		Assert.Equal ("50", Saved ("reputationPrice0"));
		// The 29th rank price, 5×10^29, is stored as a string, since it is far past the range of
		// int or long.
		Assert.Equal ("500000000000000000000000000000", Saved ("reputationPrice28"));
		Assert.Equal ("10000", Saved ("fbiride1"));
		Assert.Equal ("1000000000000", Saved ("fbiride5"));
		Assert.Equal (1, SavedInt ("reputationlock0"));
		Assert.True (game.tutorialHand.activeSelf);
		Assert.False (game.farmIcon.activeSelf);
	}

	[Fact]
	public void SaveWithProgressContinuesWhereItWas ()
	{
		Begin ();
		SetScore ("777");
		PlayerPrefs.SetInt ("operationsunlock", 1);
		PlayerPrefs.SetInt ("tutorialHand", 1);
		// Resets only the loop; PlayerPrefs is kept, so the new scene reads the same save.
		PlayerLoop.Reset ();
		Scene again = Scene.Build ();
		PlayerLoop.Frame ();
		Assert.Equal ("$ 777", again.game.gameScoreLabel.text);
		Assert.True (again.game.farmIcon.activeSelf);
		Assert.False (again.game.tutorialHand.activeSelf);
		Assert.Equal ("1", Saved ("tatalreput"));
	}
}
