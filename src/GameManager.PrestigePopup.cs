/*
 * Fills the prestige popup from saved PlayerPrefs values and picks which single restart button, if
 * any, is offered. The saved score is read as a decimal BigInteger string. The saved stage,
 * bongReset from 0 to 4, selects one group of tiers: eight in stage 0 and seven in each later
 * stage. Within a group, the first tier whose use flag is still 0 and whose upper bound exceeds
 * the score sets the target label and the buttons. Targets grow tenfold from one stage to the next
 * and 100,000-fold from one tier to the next. After each stage's block, the stage is raised when
 * every flag in that group is 1, so the next block can render in the same call.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Shows the popup, then sets the labels and the restart buttons. It writes bongReset but only
	/// reads the restartNClick flags, so something else must set those flags to 1 before any stage
	/// can advance. The buttons are rebuilt on each call from the saved values alone; no state is
	/// kept between calls.
	/// </summary>
	public void promtAtBongPopup ()
	{
		// The popup is switched on before any check. It therefore appears even when no tier
		// matches, and in that case the buttons keep whatever state they had before.
		presstigePopUP.SetActive (true);
		// GetInt returns 0 when prestigelevel has never been saved, so a new player sees level 0.
		prestigelevelLabel.text = "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt ("prestigelevel").ToString ();
		// The raw gamescore string is passed to Calculations and the returned text is appended.
		// The same helper produces the text for every target amount below.
		currentpresstigeLabel.text = "YOU HAVE CURRENTLY EARNED $ " + Calculations (PlayerPrefs.GetString ("gamescore")); 

		// Stage 0 applies while bongReset is 0, which is also what GetInt returns for a missing
		// key. Its eight tiers are tested from restart8Click down to restart1Click, and tier N
		// uses restartGameActive index N−1.
		if (PlayerPrefs.GetInt ("bongReset") == 0) {
			// Tier 8 matches a score from 0 up to, but not including, 100,000,000 while
			// restart8Click is 0. Each condition re-parses gamescore, which must be a decimal
			// integer string or BigInteger.Parse throws before any button is touched. A negative
			// score fails the >= 0 test in every stage, so the target label and buttons stay
			// unchanged.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000") && PlayerPrefs.GetInt ("restart8Click") == 0) {
				// The target is 1,000. For example, a score of 500 with restart8Click at 0 lands
				// here and, being under 1,000, gets the disabled state.
				targetpresstigeLabel.text = "$ " + Calculations ("1000");
				// Meeting the target enables this tier's button. The button is chosen by the tier,
				// not by how far the score exceeds the target.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000")) {
					// Every restart button is hidden first, so only the one switched on next stays
					// visible. The stages reach index 35, so restartGameActive needs at least 36
					// entries.
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 7 is the button for tier 8, following the N−1 rule.
					restartGameActive [7].SetActive (true);
					// The disabled placeholder is hidden while the real button shows. The same
					// pairing applies to the CheatBtn objects, so each enabled object and its
					// disabled counterpart are always set to opposite states.
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					// Below the target, all restart buttons are hidden, including any left on by
					// an earlier call.
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// The disabled state is the same for every tier, so when the score falls short
					// only the target label tells the tiers apart.
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt ("restart7Click") == 0) {
				// Tier 7 is reached only when tier 8 was skipped, either because the score is at
				// least 100,000,000 or because restart8Click is 1. It also needs a score under
				// 10^13 and restart7Click at 0. For example, a score of 5,000,000,000 with both
				// flags at 0 is too high for tier 8, lands here, meets the 100,000,000 target and
				// enables index 6.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000");
				// A tier whose flag is 0 but whose upper bound the score has passed is skipped. A
				// high score can therefore be offered a later tier's button while an earlier
				// tier's flag is still 0.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 6 is the tier 7 button.
					restartGameActive [6].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}

					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000000000") && PlayerPrefs.GetInt ("restart6Click") == 0) {
				// Tier 6 covers scores under 10^18 while restart6Click is 0. Its target is 10^13
				// and its button is index 5. Each tier's upper bound is the next tier's target, so
				// these ranges chain without gaps.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [5].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt ("restart5Click") == 0) {
				// Tier 5 covers scores under 10^23 while restart5Click is 0. Its target is 10^18
				// and its button is index 4.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [4].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}



			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000") && PlayerPrefs.GetInt ("restart4Click") == 0) {
				// Tier 4 covers scores under 10^28 while restart4Click is 0. Its target is 10^23
				// and its button is index 3.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [3].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart3Click") == 0) {
				// Tier 3 covers scores under 10^33 while restart3Click is 0. Its target is 10^28
				// and its button is index 2.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [2].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart2Click") == 0) {
				// Tier 2 covers scores under 10^38 while restart2Click is 0. Its target is 10^33
				// and its button is index 1.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [1].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && PlayerPrefs.GetInt ("restart1Click") == 0) {
				// Tier 1 has no upper bound, so any non-negative score that passed every earlier
				// tier ends here while restart1Click is 0. Its target is 10^38 and its button is
				// index 0. When all eight flags are 1, no stage-0 branch runs.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 0 is the tier 1 button, the lowest index this stage uses.
					restartGameActive [0].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
		}

		// When all eight stage-0 flags are 1, bongReset is raised to 1. The check sits after the
		// stage-0 block and before the stage-1 block, so the call that completes stage 0 renders
		// stage 1 right away. It runs on every call, whatever bongReset currently holds, and
		// always assigns the fixed value 1.
		if (PlayerPrefs.GetInt ("restart1Click") == 1 && PlayerPrefs.GetInt ("restart2Click") == 1 && PlayerPrefs.GetInt ("restart3Click") == 1 && PlayerPrefs.GetInt ("restart4Click") == 1 && PlayerPrefs.GetInt ("restart5Click") == 1 && PlayerPrefs.GetInt ("restart6Click") == 1 && PlayerPrefs.GetInt ("restart7Click") == 1 && PlayerPrefs.GetInt ("restart8Click") == 1) {
			PlayerPrefs.SetInt ("bongReset", 1);
		}




		// Stage 1 has seven tiers, tested from restart15Click down to restart9Click. They use
		// indices 14 down to 8, and each target is ten times the matching stage-0 target.
		if (PlayerPrefs.GetInt ("bongReset") == 1) {
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000") && PlayerPrefs.GetInt ("restart15Click") == 0) {
				// Tier 15 covers scores under 10^9 while restart15Click is 0, with a target of
				// 10,000. For example, a score of 20,000 lands here, meets the target and enables
				// index 14.
				targetpresstigeLabel.text = "$ " + Calculations ("10000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 14 is the first button of stage 1, directly after stage 0's indices 0
					// to 7 and the earlier stage-1 range.
					restartGameActive [14].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}

					// The disabled layout here is the same as in stage 0. Only the target text
					// differs.
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000") && PlayerPrefs.GetInt ("restart14Click") == 0) {
				// Tier 14 covers scores under 10^14 while restart14Click is 0, with a target of
				// 10^9 and index 13. For example, a score of 3 × 10^12 is too high for tier 15,
				// fits here, meets 10^9 and enables index 13.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [13].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000") && PlayerPrefs.GetInt ("restart13Click") == 0) {
				// Tier 13 covers scores under 10^19 while restart13Click is 0. Its target is 10^14
				// and its button is index 12.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [12].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000000000000000") && PlayerPrefs.GetInt ("restart12Click") == 0) {
				// Tier 12 covers scores under 10^24 while restart12Click is 0. Its target is 10^19
				// and its button is index 11.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [11].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000000000000000") && PlayerPrefs.GetInt ("restart11Click") == 0) {
				// Tier 11 covers scores under 10^29 while restart11Click is 0. Its target is 10^24
				// and its button is index 10.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [10].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart10Click") == 0) {
				// Tier 10 covers scores under 10^34 while restart10Click is 0. Its target is 10^29
				// and its button is index 9.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [9].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && PlayerPrefs.GetInt ("restart9Click") == 0) {
				// Tier 9 is unbounded and catches any non-negative score once tiers 15 to 10 were
				// passed. Its target is 10^34 and its button is index 8.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [8].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			}
		}


		// When flags 9 to 15 are all 1, bongReset is raised to 2. This runs after the stage-0
		// promotion in the same call, so a save with both stages complete climbs 1 then 2 in a
		// single call. The stage-1 block in between matches nothing, because every one of its
		// flags is 1.
		if (PlayerPrefs.GetInt ("restart9Click") == 1 && PlayerPrefs.GetInt ("restart10Click") == 1 && PlayerPrefs.GetInt ("restart11Click") == 1 && PlayerPrefs.GetInt ("restart12Click") == 1 && PlayerPrefs.GetInt ("restart13Click") == 1 && PlayerPrefs.GetInt ("restart14Click") == 1 && PlayerPrefs.GetInt ("restart15Click") == 1) {
			PlayerPrefs.SetInt ("bongReset", 2);
		}



		// Stage 2 runs tiers 22 down to 16 on indices 21 down to 15. Its targets run from 10^5 up
		// to 10^35.
		if (PlayerPrefs.GetInt ("bongReset") == 2) {


			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000") && PlayerPrefs.GetInt ("restart22Click") == 0) {
				// Tier 22 covers scores under 10^10 while restart22Click is 0. Its target is
				// 100,000 and its button is index 21.
				targetpresstigeLabel.text = "$ " + Calculations ("100000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 21 is the first button of stage 2.
					restartGameActive [21].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000000") && PlayerPrefs.GetInt ("restart21Click") == 0) {
				// Tier 21 covers scores under 10^15 while restart21Click is 0. Its target is 10^10
				// and its button is index 20.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [20].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000000") && PlayerPrefs.GetInt ("restart20Click") == 0) {
				// Tier 20 covers scores under 10^20 while restart20Click is 0. Its target is 10^15
				// and its button is index 19.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [19].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000") && PlayerPrefs.GetInt ("restart19Click") == 0) {
				// Tier 19 covers scores under 10^25 while restart19Click is 0. Its target is 10^20
				// and its button is index 18.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [18].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000000000000000000000") && PlayerPrefs.GetInt ("restart18Click") == 0) {
				// Tier 18 covers scores under 10^30 while restart18Click is 0. Its target is 10^25
				// and its button is index 17.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [17].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart17Click") == 0) {
				// Tier 17 covers scores under 10^35 while restart17Click is 0. Its target is 10^30
				// and its button is index 16.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [16].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && PlayerPrefs.GetInt ("restart16Click") == 0) {
				// Tier 16 has no upper bound. Its target is 10^35 and its button is index 15, the
				// last index of stage 2.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [15].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} 
		} 


		// When flags 16 to 22 are all 1, bongReset is raised to 3. Because the earlier checks can
		// already have raised the value in this call, the stage can climb several steps at once
		// when earlier groups are complete.
		if (PlayerPrefs.GetInt ("restart16Click") == 1 && PlayerPrefs.GetInt ("restart17Click") == 1 && PlayerPrefs.GetInt ("restart18Click") == 1 && PlayerPrefs.GetInt ("restart19Click") == 1 && PlayerPrefs.GetInt ("restart20Click") == 1 && PlayerPrefs.GetInt ("restart21Click") == 1 && PlayerPrefs.GetInt ("restart22Click") == 1) {
			PlayerPrefs.SetInt ("bongReset", 3);
		} 




		// Stage 3 runs tiers 29 down to 23 on indices 28 down to 22. Its targets run from 10^6 up
		// to 10^36.
		if (PlayerPrefs.GetInt ("bongReset") == 3) {


			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000") && PlayerPrefs.GetInt ("restart29Click") == 0) {
				// Tier 29 covers scores under 10^11 while restart29Click is 0. Its target is
				// 1,000,000 and its button is index 28.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [28].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000") && PlayerPrefs.GetInt ("restart28Click") == 0) {
				// Tier 28 covers scores under 10^16 while restart28Click is 0. Its target is 10^11
				// and its button is index 27.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [27].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000000000000") && PlayerPrefs.GetInt ("restart27Click") == 0) {
				// Tier 27 covers scores under 10^21 while restart27Click is 0. Its target is 10^16
				// and its button is index 26.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [26].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000000000000") && PlayerPrefs.GetInt ("restart26Click") == 0) {
				// Tier 26 covers scores under 10^26 while restart26Click is 0. Its target is 10^21
				// and its button is index 25.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [25].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000") && PlayerPrefs.GetInt ("restart25Click") == 0) {
				// Tier 25 covers scores under 10^31 while restart25Click is 0. Its target is 10^26
				// and its button is index 24.
				targetpresstigeLabel.text = "$" + Calculations ("100000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [24].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart24Click") == 0) {
				// Tier 24 covers scores under 10^36 while restart24Click is 0. Its target is 10^31
				// and its button is index 23.
				targetpresstigeLabel.text = "$" + Calculations ("10000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [23].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && PlayerPrefs.GetInt ("restart23Click") == 0) {
				// Tier 23 has no upper bound. Its target is 10^36 and its button is index 22.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [22].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} 
		} 


		// When flags 23 to 29 are all 1, bongReset is raised to 4, the highest value this method
		// writes.
		if (PlayerPrefs.GetInt ("restart23Click") == 1 && PlayerPrefs.GetInt ("restart24Click") == 1 && PlayerPrefs.GetInt ("restart25Click") == 1 && PlayerPrefs.GetInt ("restart26Click") == 1 && PlayerPrefs.GetInt ("restart27Click") == 1 && PlayerPrefs.GetInt ("restart28Click") == 1 && PlayerPrefs.GetInt ("restart29Click") == 1) {
			PlayerPrefs.SetInt ("bongReset", 4);
		} 


		// Stage 4 runs tiers 36 down to 30 on indices 35 down to 29. It is the last stage, and no
		// promotion check follows it.
		if (PlayerPrefs.GetInt ("bongReset") == 4) {

	
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000") && PlayerPrefs.GetInt ("restart36Click") == 0) {
				// Tier 36 covers scores under 10^12 while restart36Click is 0. Its target is
				// 10,000,000 and its button is index 35, the highest index used.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [35].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000") && PlayerPrefs.GetInt ("restart35Click") == 0) {
				// Tier 35 covers scores under 10^17 while restart35Click is 0. Its target is 10^12
				// and its button is index 34.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [34].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000") && PlayerPrefs.GetInt ("restart34Click") == 0) {
				// Tier 34 covers scores under 10^22 while restart34Click is 0. Its target is 10^17
				// and its button is index 33.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [33].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("1000000000000000000000000000") && PlayerPrefs.GetInt ("restart33Click") == 0) {
				// Tier 33 covers scores under 10^27 while restart33Click is 0. Its target is 10^22
				// and its button is index 32.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [32].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000000000000000000") && PlayerPrefs.GetInt ("restart32Click") == 0) {
				// Tier 32 covers scores under 10^32 while restart32Click is 0. Its target is 10^27
				// and its button is index 31.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [31].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart31Click") == 0) {
				// Tier 31 covers scores under 10^37 while restart31Click is 0. Its target is 10^32
				// and its button is index 30.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameActive [30].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && PlayerPrefs.GetInt ("restart30Click") == 0) {
				// Tier 30 has no upper bound. Its target is 10^37 and its button is index 29. Once
				// flags 30 to 36 are all 1, this stage matches nothing, and the buttons keep the
				// state they had before the call.
				targetpresstigeLabel.text = "$ " + Calculations ("10000000000000000000000000000000000000");
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000000000000000000000")) {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					// Index 29 is the final button in stage 4's range.
					restartGameActive [29].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else {
					for (int i = 0; i < restartGameActive.Length; i++) {
						restartGameActive [i].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}

			} 
		} 

	}

}
