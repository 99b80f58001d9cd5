/*
 * Checks territories. Each purchase adds its benefit to the per-second income in "territorytotal",
 * and the price and benefit then grow. The income is paid each second into the score and the level
 * counter, plus any bong bar three bonus, with falling-money objects shown only while there is
 * income.
 */
using UnityEngine;
using Xunit;

public class TerritoryTests : Play
{
	[Fact]
	public void BuyingTerritoriesAddsIncomeThatIsPaidEachSecond ()
	{
		Begin ();
		Press ("TeritoryClick");
		Assert.Equal ("100", game.territoriesPrice [0].text);
		Assert.Equal ("1", game.territoriesBenifit [0].text);
		Assert.Equal ("0", game.territoriesLevel [0].text);

		// 1100 is exactly 100 for Moscow plus 1000 for San Jose, leaving 0. The income is 1 + 10 =
		// 11 a second.
		SetScore ("1100");
		Press ("MoscowRussiaClick");
		Press ("SanJoseCostaRicaClick");
		Assert.Equal ("0", Saved ("gamescore"));
		Assert.Equal ("11", Saved ("territorytotal"));
		Assert.Equal ("1", game.territoriesLevel [0].text);
		Assert.Equal ("2", game.territoriesBenifit [0].text);
		// Moscow's price doubles from 100 to 200 and its benefit goes from 1 to 2.
		Assert.Equal ("200", game.territoriesPrice [0].text);
		Assert.Equal ("12", game.territoriesBenifit [1].text);
		Assert.Equal ("$ 11/Sec", game.territoryLabel.text);

		// 2 seconds × 11 = 22.
		Wait (2);
		Assert.Equal ("22", Saved ("gamescore"));
		Assert.Equal ("22", Saved ("levelindicate"));
		Assert.Contains (PlayerLoop.Objects (), o => o.name == "moneyfallObject(Clone)");

		Press ("TeritoryClose");
		// Havana cannot be afforded, so the store popup opens and its level stays at 0.
		Press ("HavanaCubaClick");
		Assert.True (game.storePopUp.activeSelf);
		Assert.Equal ("0", Saved ("territoriesLevel3"));
	}

	[Fact]
	public void IncomeCarriesTheBongBarThreeBonus ()
	{
		Begin ();
		// 100 a second plus 10% gives 110. The bar value 2 only switches the bonus on.
		PlayerPrefs.SetString ("territorytotal", "100");
		PlayerPrefs.SetInt ("bongBarValue3", 2);
		PlayerPrefs.SetInt ("bongPercentageValue3", 10);
		Wait (1);
		Assert.Equal ("110", Saved ("gamescore"));
		Assert.Equal ("$ 100/Sec + 10%", game.territoryLabel.text);
	}

	[Fact]
	public void MoneyStopsFallingWhenIncomeIsGone ()
	{
		Begin ();
		PlayerPrefs.SetString ("territorytotal", "5");
		Wait (3);
		// With the income at 0, every falling-money object is gone within two seconds. Restoring
		// the income brings exactly one back on the next frame.
		PlayerPrefs.SetString ("territorytotal", "0");
		Wait (2);
		Assert.DoesNotContain (PlayerLoop.Objects (), o => o.name == "moneyfallObject(Clone)");
		PlayerPrefs.SetString ("territorytotal", "5");
		PlayerLoop.Frame ();
		Assert.Single (PlayerLoop.Objects (), o => o.name == "moneyfallObject(Clone)");
	}
}
