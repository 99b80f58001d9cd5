/*
 * Opens each panel and then tries every other panel's open button over it, expecting none of them
 * to open. It also checks the store popup's route into the store and the music toggle shown in the
 * ranking panel.
 */
using UnityEngine;
using Xunit;

public class PanelTests : Play
{
	[Fact]
	public void EachPanelOpensOnlyWhileNoOtherOverlayIsOpen ()
	{
		Begin ();
		PlayerPrefs.SetString ("earnedvalue", "0");
		string[][] panels = {
			new[] { "ReputationClick", "ReputationClose", "Reputation" },
			new[] { "TeritoryClick", "TeritoryClose", "Territory" },
			new[] { "OperationsClick", "OperationsClose", "Operations" },
			new[] { "StoreClick", "StoreClose", "store" },
			new[] { "RankingClick", "RankingClose", "trophies" },
			new[] { "CustomizeClick", "CustomizeClose", "customization" },
			new[] { "FarmClick", "FarmClose", "farm" },
		};
		foreach (string[] panel in panels) {
			// The third entry names the GameManager field of the panel, which is read by
			// reflection.
			GameObject shown = (GameObject)typeof(GameManager).GetField (panel [2]).GetValue (game);
			Press (panel [0]);
			Assert.True (shown.activeSelf, panel [0]);
			foreach (string[] other in panels) {
				// Every other panel's open button is pressed while this one is open; each is
				// expected to stay closed.
				if (other != panel) {
					Press (other [0]);
					Assert.False (((GameObject)typeof(GameManager).GetField (other [2]).GetValue (game)).activeSelf, other [0] + " over " + panel [2]);
				}
			}
			Press (panel [1]);
			Assert.False (shown.activeSelf, panel [1]);
		}
	}

	[Fact]
	public void StorePopupOpensTheStoreOverPanelsAndRankingShowsMusic ()
	{
		Begin ();
		Press ("ReputationClick");
		// With a score of 0 the first rank cannot be bought, so the store popup appears instead.
		Press ("StudentClick");
		Assert.True (game.storePopUp.activeSelf);
		Press ("StorePopUPClick");
		Assert.True (game.store.activeSelf);
		Assert.False (game.Reputation.activeSelf);
		Press ("StoreClose");

		Press ("StudentClick");
		Press ("StorePopUPClose");
		Assert.False (game.storePopUp.activeSelf);

		Press ("RankingClick");
		// A new save has music off; setting "music" to 1 swaps the icons on the next opening.
		Assert.True (game.musicoff.activeSelf);
		Assert.False (game.musicon.activeSelf);
		Press ("RankingClose");
		PlayerPrefs.SetInt ("music", 1);
		Press ("RankingClick");
		Assert.True (game.musicon.activeSelf);
		Assert.False (game.musicoff.activeSelf);
	}
}
