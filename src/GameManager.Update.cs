/*
 * Runs the main screen of a tapping game once per frame, keeping its progress in PlayerPrefs so it
 * persists between sessions. Large amounts such as gamescore, levelindicate and tatalreput are
 * stored as decimal strings and parsed into BigInteger on each read, so every such key must hold a
 * valid integer or Parse throws and the rest of that frame's Update is skipped. Each frame does
 * the following in order: checks unlocks, reads a tap on the packet when no panel is open, and
 * refreshes the income labels. It then fires one-shot popups from score thresholds and pays the
 * timed or lifetime auto-clicker at most once a second. Last, it handles the Escape key and
 * toggles menu objects. Payouts write gamescore and levelindicate, which the unlock and threshold
 * checks read on the next frame.
 */
using UnityEngine;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Unity calls this once per frame. Its blocks share PlayerPrefs keys and a few instance flags,
	/// and they are independent checks rather than early returns, so several of them can act in the
	/// same frame.
	/// </summary>
	void Update(){

		// levelindicate grows by the same amount as gamescore on each auto-clicker payout below.
		// Once it reaches 500, the farm icon and its unlock popup appear.
		BigInteger amountofLevel = BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
		BigInteger thresholdtoUnlockOperations = BigInteger.Parse ("500");
		if (amountofLevel >= thresholdtoUnlockOperations) {
			// The operationsunlock flag is stored, not just held in memory. That makes the unlock
			// popup appear a single time across sessions, even though this check runs every frame
			// while the player stays above 500.
			if(PlayerPrefs.GetInt ("operationsunlock") == 0){
				farmIcon.SetActive(true);
				PlayerPrefs.SetInt ("operationsunlock",1);
				farmUnlockpopup.SetActive (true);
			}
		}


		// calimGiftOnce is a one-shot latch. When the ClaimGift panel has been closed and the
		// latch is still set, tutoria3 is shown and the latch is cleared, so later frames with the
		// panel closed do nothing.
		if (!ClaimGift.activeSelf) {
			if (calimGiftOnce) {
				tutoria3.SetActive (true);
				calimGiftOnce=false;
			}
		}

		// A press is accepted only when every listed panel, popup and tutorial is hidden. This
		// stops a tap meant for an open popup from also landing on the packet behind it. A new
		// panel that should block taps has to be added to this condition.
		if (Input.GetMouseButtonDown (0)) {
			if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf &&
			   		!store.activeSelf && !trophies.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf &&
			   			!MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
			   				&& !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
			   					&& !tutoria3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf) {
				RaycastHit hit;
				// ReturnClickedObject fills hit and returns the clicked object, which is checked
				// for null before its name is compared.
				target = ReturnClickedObject (out hit);
				if (target != null) {
					// The match is on the exact GameObject name, so renaming the packet object in
					// the scene stops taps from registering here.
					if (target.name == "WeedPacket") {
						// Each tap bumps tapCount and starts another TapCountfunction coroutine,
						// so quick taps run several copies at once. The lines that follow reset
						// the magic ball state and hide its icon by turning off both its active
						// flag and its UIWidget alpha.
						tapCount++;
						StartCoroutine (TapCountfunction ());
						magicballtimer = 0;
						onlyOncetween=false;
						backOnlyonce=false;
						magicBallIcon.SetActive (false);
						magicBallIcon.GetComponent<UIWidget> ().alpha = 0;
						magicballbool=false;
						audio.PlayOneShot (weedclick);
			
						// Clearing noFbiOnpurchase on every tap re-enables the five threshold
						// checks further down, all of which require this key to be 0.
						PlayerPrefs.SetInt ("noFbiOnpurchase", 0);

						// The tutorial hand is swapped for tutorial1 once gamescore passes 2. The
						// stored tutorialHand flag keeps this from repeating.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > 2) {
							if(PlayerPrefs.GetInt("tutorialHand")==0){
									tutorialHand.SetActive(false);
									PlayerPrefs.SetInt ("tutorialHand",1);
									tutorial1.SetActive(true);
							}
						}
					}
				}
			}

		}

		//CHECKING THE BONGBAR VALUE
		if (PlayerPrefs.GetInt ("bongBarValue1") == 4) {
			// The suffix grows by 5% per bongBarValue1 level. For example, level 3 appends " + 15
			// % ". Levels outside 1 to 4, including 0, fall through to the plain text with no
			// suffix. The same pattern drives the three label groups below, keyed by
			// bongBarValue2, bongBarValue3 and bongBarValue0.
			farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 20 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue1") == 3) {
			farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 15 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue1") == 2) {
			farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 10 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue1") == 1) {
			farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity")) + " + 5 % ";
		} else {
			farmTotalCapacity.text = "$ " + Calculations (PlayerPrefs.GetString ("earnedvalue")) + " / " + Calculations (PlayerPrefs.GetString ("totalcapacity"));
		}

		// farmTotalHours follows the same level-to-suffix mapping, but puts the bonus on a second
		// line after "/Hr".
		if (PlayerPrefs.GetInt ("bongBarValue2") == 4) {
			farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 20 %";
		} else if (PlayerPrefs.GetInt ("bongBarValue2") == 3) {
			farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 15 %";
		} else if (PlayerPrefs.GetInt ("bongBarValue2") == 2) {
			farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 10 %";
		} else if (PlayerPrefs.GetInt ("bongBarValue2") == 1) {
			farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr\n+ 5 %";
		} else {
			farmTotalHours.text = "$ " + Calculations (PlayerPrefs.GetString ("totalhrs")) + "/Hr";
		}

		// territoryLabel uses bongBarValue3 and writes its suffix without a space before the
		// percent sign, for example "/Sec + 10%" at level 2.
		if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
			territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 20%"; 
		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
			territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 15%"; 
		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
			territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 10%"; 
		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
			territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec + 5%"; 
		} else {
			territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + "/Sec"; 

		}

		// weedPerClickLabel shows tatalreput, the same per-tap value that the auto-clicker payouts
		// below multiply. Its suffix comes from bongBarValue0, which also decides whether those
		// payouts get a bonus.
		if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
			weedPerClickLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 20 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
			weedPerClickLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 15 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
			weedPerClickLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 10 % ";
		} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
			weedPerClickLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 5 % ";
		} else {
			weedPerClickLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput"));
		}
		// levelCalucation runs before the level label is written, so any change it makes to
		// gamelevel shows in the same frame.
		levelCalucation ();

		gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
	


		// There are five score thresholds, fbiride1 to fbiride5, each paired with its own stored
		// flag, fbi1 to fbi5, so each fires at most once. A block fires only when gamescore has
		// reached its threshold and noFbiOnpurchase is 0. If one payout carries gamescore past two
		// thresholds at once, both blocks run in that frame and set their flags, but they open the
		// same panel, so it appears only once.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride1")) &&
		    PlayerPrefs.GetInt ("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			// Each firing opens the fbi panel on its first scene with scenes 2 and 3 hidden, so it
			// always starts from the beginning.
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			// All five cards, indexes 0 to 4, are reset to the same sprite, so fbicards must hold
			// at least five entries.
			for (int i = 0; i <= 4; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";
			}
			PlayerPrefs.SetInt ("fbi1", 1);
			// trackfbi is set to 1 by every threshold block. It does not record which of the five
			// fired.
			PlayerPrefs.SetInt ("trackfbi", 1);
		}
		// Same as the first threshold, checked against fbiride2 and flagged by fbi2.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride2")) && 
		    PlayerPrefs.GetInt ("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			for (int i = 0; i <= 4; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";
			}
			PlayerPrefs.SetInt ("fbi2", 1);
			PlayerPrefs.SetInt ("trackfbi", 1);
		}
		// Same pattern for fbiride3 and fbi3.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride3")) && 
		    PlayerPrefs.GetInt ("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			for (int i = 0; i <= 4; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";
			}
			PlayerPrefs.SetInt ("fbi3", 1);
			PlayerPrefs.SetInt ("trackfbi", 1);

		}
		// Same pattern for fbiride4 and fbi4.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride4")) &&
		    PlayerPrefs.GetInt ("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			for (int i = 0; i <= 4; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";
			}
			PlayerPrefs.SetInt ("fbi4", 1);
			PlayerPrefs.SetInt ("trackfbi", 1);
		}

// Same pattern for fbiride5 and fbi5, the last of the five thresholds.
if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("fbiride5")) && 
		    PlayerPrefs.GetInt ("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			for (int i = 0; i <= 4; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";
			}
			PlayerPrefs.SetInt ("fbi5", 1);
			PlayerPrefs.SetInt ("trackfbi", 1);
		}

		// InvokeRepeating calls tapautoclicker after one second and then every second.
		// autoClickerBool makes sure it is scheduled only once. Without it, every frame with the
		// key set would add another repeating call.
		if (PlayerPrefs.GetInt ("autoclicker") == 1 && !autoClickerBool) {
			InvokeRepeating ("tapautoclicker", 1, 1);
			autoClickerBool =true;
		}

		// While the auto-clicker flag is set and tapautoclickertimer is under 60, this branch pays
		// once in each second of play.
		if (tapautoclickertimer < 60) {
			// autoclickerPaidsecond is shared with the lifetime auto-clicker below. Casting
			// Time.time to int limits payouts to one per whole second: at 12.3 the value 12
			// exceeds a stored 11, so it pays and stores 12, but at 12.9 it is still 12 and does
			// not pay again.
			if (PlayerPrefs.GetInt ("autoclicker") == 1 && (int)Time.time > autoclickerPaidsecond) {
				autoclickerPaidsecond = (int)Time.time;
				// The int overload of Random.Range excludes its maximum, so randomvalue is 1, 2 or
				// 3 with equal chance. It sets how many times the per-tap value and its bonus are
				// added.
				int randomvalue = UnityEngine.Random.Range (1, 4);
				// The bonus is a whole percentage of the per-tap value, rounded down by integer
				// division. For example, tatalreput 250 with bongPercentageValue0 of 15 gives 250
				// * 15 / 100 = 37. When bongBarValue0 is 0 there is no bonus.
				mytatalreputmumber = 0;
				// The bonus percentage comes from bongPercentageValue0, while the label suffix
				// above comes from bongBarValue0. The shown percentage matches the paid one only
				// when these two keys agree.
				if (PlayerPrefs.GetInt ("bongBarValue0") > 0) {
					// The int percentage is multiplied as a BigInteger, so the multiplication
					// cannot overflow however large the per-tap value grows.
					BigInteger tapTimesPercent = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), 
					                                              PlayerPrefs.GetInt ("bongPercentageValue0"));
					// BigInteger.Divide truncates, so any fraction of the bonus is dropped rather
					// than rounded.
					mytatalreputmumber = BigInteger.Divide (tapTimesPercent, BigInteger.Parse ("100"));
				}

				// With a multiplier of 1, gamescore rises by tatalreput plus the bonus. With
				// tatalreput 250 and a bonus of 37, that adds 287.
				if (randomvalue == 1) {
					BigInteger addedgamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
						BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + mytatalreputmumber;
					// gamescore is written back before the label reads it, so the label shows the
					// new total. The label shows the raw digit string rather than the Calculations
					// form used by the other labels.
					PlayerPrefs.SetString ("gamescore", addedgamescorevalue.ToString ());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					// levelindicate gets the same increase as gamescore. This is the total that
					// the 500 unlock check at the top of Update compares against.
					BigInteger addedlevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
						BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + mytatalreputmumber;
					PlayerPrefs.SetString ("levelindicate", addedlevelvalue.ToString ());
					// Nine sprite animations, indexes 0 to 8, are each started only when idle, so
					// one that is still running is left to finish rather than started again.
					// animationPlayClick must hold at least nine entries, each with a
					// UI2DSpriteAnimation.
					if (!animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					// A floating label is cloned from labels[0] for each payout. Assigning
					// transform.parent keeps the clone's world position, so the local scale and
					// position are set afterwards to place it at (10, -50) inside myobjectpos1
					// wherever it was spawned.
					GameObject label = (GameObject)Instantiate (labels [0], transform.position, Quaternion.identity);
					label.transform.parent = myobjectpos1.transform;
					label.transform.localScale = new Vector3 (1, 1, 1);
					label.transform.localPosition = new Vector3 (10, -50, 0);

				}
				// With a multiplier of 2, twice the per-tap value and twice the bonus are added.
				// In the 250 and 37 example, that adds 574.
				if (randomvalue == 2) {
					BigInteger addedgamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
						mytatalreputmumber + mytatalreputmumber + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", addedgamescorevalue.ToString ());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					BigInteger addedlevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
						BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
					PlayerPrefs.SetString ("levelindicate", addedlevelvalue.ToString ());
					if (!animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					GameObject label = (GameObject)Instantiate (labels [0], transform.position, Quaternion.identity);
					label.transform.parent = myobjectpos1.transform;
					label.transform.localScale = new Vector3 (1, 1, 1);
					label.transform.localPosition = new Vector3 (10, -50, 0);

				}
				// randomvalue can only be 3 here, so this is the triple payout: three times the
				// per-tap value plus three times the bonus, which adds 861 in the 250 and 37
				// example.
				if (randomvalue >= 3) {
					BigInteger addedgamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
						BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString ("gamescore", addedgamescorevalue.ToString ());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
					BigInteger addedlevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
						BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
					PlayerPrefs.SetString ("levelindicate", addedlevelvalue.ToString ());
					if (!animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					if (!animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
						animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
					}
					GameObject label = (GameObject)Instantiate (labels [0], transform.position, Quaternion.identity);
					label.transform.parent = myobjectpos1.transform;
					label.transform.localScale = new Vector3 (1, 1, 1);
					label.transform.localPosition = new Vector3 (10, -50, 0);

				}



				// The click sound plays once per payout, whatever multiplier was chosen.
				audio.PlayOneShot (weedclick);


				}
			

		}

		// The lifetime auto-clicker's button is shown only while autoclickerlifeonce is 1, and
		// this is checked again every frame.
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
			autoClickLife.SetActive (true);
		}else {
			autoClickLife.SetActive (false);
		}

		// The on and off indicators are set as a pair, so exactly one of them is visible for any
		// value of autoclickerlifeon.
		if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
			autoClickLifeOn.SetActive (true);
			autoClickLifeOff.SetActive (false);
		} else {
			autoClickLifeOn.SetActive (false);
			autoClickLifeOff.SetActive (true);
		}

		// The lifetime auto-clicker pays out only when it is owned, switched on, and the timed
		// auto-clicker ("autoclicker") is off, so the two never pay in the same frame. Like the
		// timed branch above, it pays once a second.
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt ("autoclicker") == 0 &&
		    PlayerPrefs.GetInt ("autoclickerlifeon") == 1 && (int)Time.time > autoclickerPaidsecond) {
			// This branch writes the same autoclickerPaidsecond as the timed branch, so within any
			// whole second at most one of the two paths pays.
			autoclickerPaidsecond = (int)Time.time;
	
			// This branch picks its multiplier and bonus exactly as the timed branch does. With a
			// per-tap value of 100 and a percentage of 10, the bonus is 10, and the payout is 110,
			// 220 or 330.
			int randomvalue = UnityEngine.Random.Range (1, 4);
			mytatalreputmumber = 0;
			if (PlayerPrefs.GetInt ("bongBarValue0") > 0) {
				BigInteger tapTimesPercent = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")), 
				                                              PlayerPrefs.GetInt ("bongPercentageValue0"));
				mytatalreputmumber = BigInteger.Divide (tapTimesPercent, BigInteger.Parse ("100"));
			}
			// A single payout adds the per-tap value plus the bonus to both gamescore and
			// levelindicate, matching the timed branch.
			if (randomvalue == 1) {
				BigInteger addedgamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
					BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + mytatalreputmumber;
				PlayerPrefs.SetString ("gamescore", addedgamescorevalue.ToString ());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				BigInteger addedlevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
					BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + mytatalreputmumber;
				PlayerPrefs.SetString ("levelindicate", addedlevelvalue.ToString ());
				if (!animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				// This clone is positioned inside myobjectpos1 the same way as in the timed
				// branch. Because the local position is set after parenting, every label lands at
				// the same offset.
				GameObject label = (GameObject)Instantiate (labels [0], transform.position, Quaternion.identity);
				label.transform.parent = myobjectpos1.transform;
				label.transform.localScale = new Vector3 (1, 1, 1);
				label.transform.localPosition = new Vector3 (10, -50, 0);
			}
			// A double payout adds twice the per-tap value and twice the bonus to both totals.
			if (randomvalue == 2) {
				BigInteger addedgamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
					mytatalreputmumber + mytatalreputmumber + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", addedgamescorevalue.ToString ());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				BigInteger addedlevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
					BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
				PlayerPrefs.SetString ("levelindicate", addedlevelvalue.ToString ());
				if (!animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				GameObject label = (GameObject)Instantiate (labels [0], transform.position, Quaternion.identity);
				label.transform.parent = myobjectpos1.transform;
				label.transform.localScale = new Vector3 (1, 1, 1);
				label.transform.localPosition = new Vector3 (10, -50, 0);

			}
			// A triple payout, for a randomvalue of 3, adds three times the per-tap value and
			// three times the bonus to both totals.
			if (randomvalue >= 3) {
				BigInteger addedgamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
					BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", addedgamescorevalue.ToString ());
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
				BigInteger addedlevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
					BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
				PlayerPrefs.SetString ("levelindicate", addedlevelvalue.ToString ());
				if (!animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [0].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [1].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [2].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [3].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [4].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [5].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [6].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [7].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				if (!animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
					animationPlayClick [8].GetComponent<UI2DSpriteAnimation> ().Play ();
				}
				GameObject label = (GameObject)Instantiate (labels [0], transform.position, Quaternion.identity);
				label.transform.parent = myobjectpos1.transform;
				label.transform.localScale = new Vector3 (1, 1, 1);
				label.transform.localPosition = new Vector3 (10, -50, 0);
			}

			// One click sound plays per lifetime payout, the same as the timed path.
			audio.PlayOneShot (weedclick);



		}



		// GetKeyDown is true only in the frame the key goes down, so holding Escape opens the quit
		// panel once. Every new press can show another ad.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			QuitApplication.SetActive (true);
			// Ads are skipped once purchasednoads is non-zero. Otherwise a ready AdMob
			// interstitial is used, with showApplovin as the fallback when none is ready.
			if (PlayerPrefs.GetInt ("purchasednoads") == 0) {
				if (AdMob.isInterstitialReady ()) {
					AdMob.displayInterstitial ();
				} else {
					showApplovin ();
				}
			}
		}




		// bigneerLabel copies the stored belowPacketLabel text every frame, so changes written to
		// that key appear on the next frame.
		bigneerLabel.text = PlayerPrefs.GetString ("belowPacketLabel");

		// Keys bongBarValue0 to bongBarValue6 are checked. Each price object stays visible below
		// level 4 and is hidden at 4 or above, the same top level that gives the 20% label suffix.
		// PrestigepriceObjects needs seven entries.
		for (int i = 0; i <= 6; i++) {
			if (PlayerPrefs.GetInt ("bongBarValue" + i) < 4) {
				PrestigepriceObjects [i].SetActive (true);
			} else {
				PrestigepriceObjects [i].SetActive (false);
			}
		}
	

		// bongMenu is shown only while firstRestart is exactly 1. Any other stored value hides it.
		if (PlayerPrefs.GetInt ("firstRestart") == 1) {
			bongMenu.SetActive (true);
		} else {
			bongMenu.SetActive (false);
		}
	

		// The money-fall coroutine starts once territorytotal is positive. moneybool keeps later
		// frames from starting another copy while it stays true.
		if (BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) > BigInteger.Parse ("0")) {
			if (!moneybool) {
				StartCoroutine(moneyfallfunction());
				moneybool = true;
			}
		}
	}
}
