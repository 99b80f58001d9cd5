/*
 * Drives the customize panel's rewarded video. A finished video saves the next accessory level
 * ("currentlevel2", then "currentlevel3") and opens a popup that closes the panel with it. The
 * next video offer stays hidden for an hour.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class CustomizeTests : Play
{
	[Fact]
	public void FinishedVideoUnlocksTheNextAccessoryAndTheNextVideoComesAnHourLater ()
	{
		Begin ();
		Press ("CustomizeClick");
		Assert.True (game.customizeShowAdObjects [0].activeSelf);
		Assert.False (game.customizeShowAdObjects [1].activeSelf);
		Press ("CustomizeVideoClick");
		Assert.Equal (1, SavedInt ("currentlevel2"));
		Assert.True (game.customizePopup.activeSelf);
		Assert.False (game.customizeShowAdObjects [0].activeSelf);
		Press ("customizePopupClose");
		Assert.False (game.customizePopup.activeSelf);
		Assert.False (game.customization.activeSelf);

		Press ("CustomizeClick");
		Assert.False (game.customizeShowAdObjects [1].activeSelf);
		Press ("CustomizeClose");
		// 3601 seconds is one second past an hour, so the second offer is due when the panel
		// reopens.
		Wait (3601);
		Press ("CustomizeClick");
		Assert.True (game.customizeShowAdObjects [1].activeSelf);
		Press ("CustomizeVideoClick");
		Assert.Equal (1, SavedInt ("currentlevel3"));
	}

	[Fact]
	public void SkippedOrFailedVideoUnlocksNothing ()
	{
		Begin ();
		Press ("CustomizeClick");
		// The base class defaults the ad result to Finished, so the test overrides it here to take
		// the unrewarded paths.
		Advertisement.resultForTest = ShowResult.Skipped;
		Press ("CustomizeVideoClick");
		Advertisement.resultForTest = ShowResult.Failed;
		Press ("CustomizeVideoClick");
		Assert.Equal (0, SavedInt ("currentlevel2"));
		Assert.Equal (0, SavedInt ("tempCustBtn0"));
		Assert.False (game.customizePopup.activeSelf);
		Assert.True (game.customizeShowAdObjects [0].activeSelf);
	}
}
