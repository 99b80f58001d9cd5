/*
 * Checks the magic ball, a rewarded video offer. It appears after five idle seconds once the
 * tutorial is done, and a tap hides it. A finished video adds 10% of the score to both the score
 * and the level counter, then blocks the offer for ten minutes through "magicballshow".
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MagicBallTests : Play
{
	/// <summary>
	/// Marks the tutorial as already seen so that it cannot block the ball.
	/// </summary>
	void TutorialDone ()
	{
		Begin ();
		PlayerPrefs.SetInt ("tutorialHand", 1);
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
	}

	[Fact]
	public void IdleIconOffersTenPercentForAFinishedVideoAndComesBackAfterTenMinutes ()
	{
		TutorialDone ();
		Wait (5);
		Assert.True (game.magicBallIcon.activeSelf);
		Tap ();
		Assert.False (game.magicBallIcon.activeSelf);

		SetScore ("1000");
		Press ("MagicBallClick");
		Assert.True (game.MagicBallPopUp.activeSelf);
		// 10% of 1000 is 100.
		Assert.Equal ("Earn $ 100 for Watching!", game.magicballLabel.text);
		Press ("magicBallVideoClick");
		Assert.Equal ("1100", Saved ("gamescore"));
		// The level counter already held 1 from the earlier tap; SetScore changed only the score,
		// so 1 + 100 gives 101.
		Assert.Equal ("101", Saved ("levelindicate"));
		Assert.False (game.MagicBallPopUp.activeSelf);
		Assert.Equal (1, SavedInt ("magicballshow"));

		Press ("MagicBallClick");
		Assert.False (game.MagicBallPopUp.activeSelf);
		// 120 + 481 = 601 seconds, just past ten minutes, after which the flag is cleared and the
		// popup opens again.
		Wait (120);
		Assert.False (game.magicBallIcon.activeSelf);
		Wait (481);
		Assert.Equal (0, SavedInt ("magicballshow"));
		Press ("MagicBallClick");
		Assert.True (game.MagicBallPopUp.activeSelf);
		Press ("MagicBallVideoClose");
		Assert.False (game.MagicBallPopUp.activeSelf);
	}

	[Fact]
	public void SkippedOrFailedVideoPaysNothing ()
	{
		TutorialDone ();
		SetScore ("1000");
		Advertisement.resultForTest = ShowResult.Skipped;
		Press ("magicBallVideoClick");
		Assert.Equal ("1000", Saved ("gamescore"));
		// Waits past the ten-minute block so the second, failed attempt really goes through the
		// video path.
		Wait (601);
		Advertisement.resultForTest = ShowResult.Failed;
		Press ("magicBallVideoClick");
		Assert.Equal ("1000", Saved ("gamescore"));
		Assert.Equal ("0", Saved ("levelindicate"));
	}

	[Fact]
	public void StoreShowsTheVideoOfferOnlyWhileTheBallIsOffered ()
	{
		TutorialDone ();
		Press ("StoreClick");
		Assert.True (game.storeWatchAdActive.activeSelf);
		Press ("magicBallVideoClick");
		// After a finished video, the store's watch-ad entry is shown as unavailable instead.
		Assert.True (game.storeTransperntBox [10].gameObject.activeSelf);
		Press ("StoreClose");
		Press ("StoreClick");
		Assert.False (game.storeWatchAdActive.activeSelf);
		Assert.True (game.storeWatchAdActiveDeactive.activeSelf);
	}
}
