/*
 * Checks the two auto-clickers, which are driven only by saved flags. The lifetime one pays about
 * once a second, but only when it is both owned ("autoclickerlifeonce") and switched on
 * ("autoclickerlifeon"). The timed one ("autoclicker") runs for sixty seconds, then clears its own
 * flag and stops adding to the score.
 */
using System.Linq;
using System.Numerics;
using UnityEngine;
using Xunit;

public class AutoClickerTests : Play
{
	/// <summary>
	/// Counts live clones of the payout label; the tests treat each clone as one auto-click payout.
	/// </summary>
	static int Payouts () { return PlayerLoop.Objects ().Count (o => o.name == "labels[0](Clone)"); }

	[Fact]
	public void LifetimeAutoClickerPaysOnceASecondWhileOwnedAndOn ()
	{
		Begin ();
		PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
		Wait (1);
		Assert.Equal ("0", Saved ("gamescore"));
		Assert.True (game.autoClickLife.activeSelf);
		Assert.True (game.autoClickLifeOff.activeSelf);

		PlayerPrefs.SetInt ("autoclickerlifeon", 1);
		// Switched on after the first second: three more seconds give four payouts, and the score
		// range allows for the size of each payment.
		Wait (3);
		BigInteger score = BigInteger.Parse (Saved ("gamescore"));
		Assert.InRange (score, 4, 12);
		Assert.Equal (4, Payouts ());
		Assert.Equal ("$ " + score, game.gameScoreLabel.text);
		Assert.True (game.autoClickLifeOn.activeSelf);
	}

	[Fact]
	public void TimedAutoClickerPaysAloneAndStopsAfterAMinute ()
	{
		Begin ();
		PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
		PlayerPrefs.SetInt ("autoclickerlifeon", 1);
		PlayerPrefs.SetInt ("autoclicker", 1);
		Wait (1);
		Assert.Equal (1, Payouts ());
		PlayerPrefs.SetInt ("autoclickerlifeon", 0);
		Wait (59);
		// At 59 seconds the timed flag is still 1; one second later it drops to 0, after 60
		// payouts in all.
		Assert.Equal (1, SavedInt ("autoclicker"));
		Wait (1);
		Assert.Equal (0, SavedInt ("autoclicker"));
		Assert.Equal (60, Payouts ());
		string score = Saved ("gamescore");
		Wait (2);
		Assert.Equal (score, Saved ("gamescore"));
	}
}
