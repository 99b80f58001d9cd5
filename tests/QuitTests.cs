/*
 * Checks the quit prompt opened by Escape. It counts AppLovin interstitials, which should rise by
 * one unless "purchasednoads" is set. While the prompt is open, taps pay nothing;
 * "QuitApplicationYes" sets the loop's quit flag.
 */
using UnityEngine;
using Xunit;

public class QuitTests : Play
{
	[Fact]
	public void EscapeOpensTheQuitPromptWithAnAppLovinAdWhenAdMobHasNone ()
	{
		Begin ();
		// Records the counter before the key press because the count is not reset between tests.
		int before = AppLovin.interstitialsShown;
		PlayerLoop.PressKey (KeyCode.Escape);
		Assert.True (game.QuitApplication.activeSelf);
		Assert.Equal (before + 1, AppLovin.interstitialsShown);
		// A tap while the prompt is open leaves the score at 0.
		Tap ();
		Assert.Equal ("0", Saved ("gamescore"));

		Press ("QuitApplicationClose");
		Assert.False (game.QuitApplication.activeSelf);
		Tap ();
		Assert.Equal ("1", Saved ("gamescore"));
		Press ("ReputationClick");
		Assert.True (game.Reputation.activeSelf);
		// Confirming quit works even while the reputation panel is open.
		Press ("QuitApplicationYes");
		Assert.True (PlayerLoop.quit);
	}

	[Fact]
	public void NoAdWhenAdsWereBoughtOff ()
	{
		Begin ();
		PlayerPrefs.SetInt ("purchasednoads", 1);
		int before = AppLovin.interstitialsShown;
		PlayerLoop.PressKey (KeyCode.Escape);
		Assert.True (game.QuitApplication.activeSelf);
		Assert.Equal (before, AppLovin.interstitialsShown);
	}
}
