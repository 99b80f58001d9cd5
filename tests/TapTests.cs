/*
 * Checks packet taps. Each tap adds the per-tap reputation to both the score and the level
 * counter, plus any bong bar zero bonus. After three taps the tutorial popup blocks taps and
 * panels until it is closed. Closing it is also what lets the magic ball appear.
 */
using UnityEngine;
using Xunit;

public class TapTests : Play
{
	[Fact]
	public void TapsPayThenTutorialBlocksUntilClosed ()
	{
		Begin ();
		Tap ();
		Assert.Equal ("$ 1", game.gameScoreLabel.text);
		Assert.Equal ("1", Saved ("levelindicate"));
		// The third tap brings up tutorial1 and hides the hand.
		Tap (2);
		Assert.Equal ("$ 3", game.gameScoreLabel.text);
		Assert.True (game.tutorial1.activeSelf);
		Assert.False (game.tutorialHand.activeSelf);

		// While tutorial1 is open, a tap pays nothing and the reputation panel stays shut.
		Tap ();
		Press ("ReputationClick");
		Assert.Equal ("3", Saved ("gamescore"));
		Assert.False (game.Reputation.activeSelf);

		Press ("tutorial1Close");
		Assert.False (game.tutorial1.activeSelf);
		Assert.Equal (1, SavedInt ("didtutorialfinish"));
		Tap ();
		Assert.Equal ("4", Saved ("gamescore"));
		Press ("ReputationClick");
		Assert.True (game.Reputation.activeSelf);
	}

	[Fact]
	public void TapAddsTheBongBonusToScoreAndLevel ()
	{
		Begin ();
		// 100 per tap plus 20% gives 120. With the bar value at 0, the next tap adds a plain 100,
		// making 220.
		PlayerPrefs.SetString ("tatalreput", "100");
		PlayerPrefs.SetInt ("bongBarValue0", 1);
		PlayerPrefs.SetInt ("bongPercentageValue0", 20);
		Tap ();
		Assert.Equal ("120", Saved ("gamescore"));
		Assert.Equal ("120", Saved ("levelindicate"));
		PlayerPrefs.SetInt ("bongBarValue0", 0);
		Press ("tutorial1Close");
		Tap ();
		Assert.Equal ("220", Saved ("gamescore"));
	}

	[Fact]
	public void TapOffThePacketPaysNothing ()
	{
		Begin ();
		// Moves the packet away so that a tap on the farm icon lands on nothing that pays.
		scene.packet.transform.position = new Vector3 (5, 5, 0);
		PlayerLoop.Tap (game.farmIcon);
		Assert.Equal ("0", Saved ("gamescore"));
	}

	[Fact]
	public void MagicBallWaitsForTheTutorialToBeClosed ()
	{
		Begin ();
		Tap (3);
		Wait (6);
		Assert.False (game.magicBallIcon.activeSelf);
		Press ("tutorial1Close");
		Wait (6);
		Assert.True (game.magicBallIcon.activeSelf);
	}
}
