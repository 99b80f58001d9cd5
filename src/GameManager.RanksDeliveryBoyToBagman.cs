/*
 * Four button handlers move reputation ranks 6 through 9 through three paid levels each, saving
 * all progress in PlayerPrefs and copying it into the UI text arrays. Each handler first checks
 * that its rank's lock flag equals 1, then branches on a per-rank click counter (0, 1 or 2). Each
 * branch compares the saved score with the rank's saved price, deducts the price, writes the new
 * level, price and benefit, and refreshes the labels. After the first purchase the price doubles
 * and after the second it is multiplied by 2.5 with truncation. The third purchase marks the rank
 * completed and sets the next rank's lock flag, so the handlers only work in sequence. A score
 * below the price opens the store popup and changes nothing.
 */
using UnityEngine;
using System.Numerics;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Acts only when reputationlock6 is 1, which GetInt returns as 0 when the key is missing. The
	/// DeliveryBoyClick counter then selects the purchase: 0 buys level 1, 1 buys level 2, and 2
	/// buys level 3. Once the counter reaches 3, no branch matches, so further clicks do nothing.
	/// </summary>
	public void DeliveryBoyClick()
	{
		if (PlayerPrefs.GetInt ("reputationlock6") == 1) {
			if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 0) 
			{
				// Score and price are saved as decimal strings and parsed again on each click, so
				// both keys must hold valid integers or Parse throws. An equal score is enough,
				// because the test is >=.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")))
				{
					// mynumber is a class field that receives the remaining score. For example, a
					// score of 1500 and a price of 1000 leave 500, which is written back as "500".
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					// The label shows the raw digit string with a "$ " prefix. The price labels
					// use Calculations instead.
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");

					// The level is stored as a string and displayed as stored, so its text and its
					// key stay in step.
					PlayerPrefs.SetString ("reputationLevel6", "1");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					// The level-2 price is twice the price just paid. For example, 1000 becomes
					// 2000.
					BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")) * 2;
					PlayerPrefs.SetString ("reputationPrice6", newPrice.ToString ());
					// Only the label goes through Calculations. The saved value stays a plain
					// digit string so the next click can parse it.
					reputationPrice [6].text = Calculations(PlayerPrefs.GetString ("reputationPrice6"));
					// The benefit is a fixed display string written for this level, not a computed
					// value.
					PlayerPrefs.SetString ("reputationBenifit6","2M");
					reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");

					// Hides every overlay box with indexes 0 to 28, then re-shows only this rank's
					// box. The array must therefore hold at least 29 entries, or the loop throws.
					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					reputationTransperntBox [6].gameObject.SetActive (true);
					// tatalreput is replaced with a fixed amount for the level reached, not added
					// to the previous amount.
					PlayerPrefs.SetString ("tatalreput", "1000000");
					PlayerPrefs.SetInt ("DeliveryBoyClick",  1);
					// The current rank name is saved under belowPacketLabel on every successful
					// purchase of this rank.
					PlayerPrefs.SetString ("belowPacketLabel",  "Delivery Boy");

				} else 
				{
					// When the score is too low, only the popup is shown and no saved value is
					// touched.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 1) 
			{
				// The price compared here is the doubled one saved by the level-1 purchase.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))) 
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel6", "2");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					// The level-3 price is price × 25 / 10, using integer division, which
					// truncates. For example, 2000 gives 50000 / 10 = 5000, and 3 gives 75 / 10 =
					// 7.
					BigInteger priceTimes25= BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (priceTimes25, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice6", newPrice.ToString ());
					reputationPrice [6].text = Calculations(PlayerPrefs.GetString ("reputationPrice6"));
					// The benefit text moves to the next fixed tier for level 2.
					PlayerPrefs.SetString ("reputationBenifit6","5M");
					reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					reputationTransperntBox [6].gameObject.SetActive (true);
					// This overwrites the level-1 amount with the level-2 amount.
					PlayerPrefs.SetString ("tatalreput", "2000000");
					PlayerPrefs.SetInt ("DeliveryBoyClick",  2);
					PlayerPrefs.SetString ("belowPacketLabel",  "Delivery Boy");

				} else 
				{
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 2) 
			{
				// Final purchase. It uses the 2.5× price saved by the level-2 branch.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))) 
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel6", "3");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					// Stores "-" in place of a number. The label shows it directly, without
					// Calculations, and setting the counter to 3 below keeps this key from ever
					// being parsed again by this handler.
					PlayerPrefs.SetString ("reputationPrice6", "-");
					reputationPrice [6].text = PlayerPrefs.GetString ("reputationPrice6");
					PlayerPrefs.SetString ("reputationBenifit6","Completed");
					reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");

					// Unlike the earlier branches, this one does not re-show box 6 after the loop.
					// The box of the newly opened rank 7 is shown instead.
					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					PlayerPrefs.SetString ("tatalreput", "5000000");
					// Counter value 3 matches none of the branches, which makes this rank final.
					PlayerPrefs.SetInt ("DeliveryBoyClick",  3);

					// Setting reputationlock7 to 1 is what allows CandymanClick to act at all.
					PlayerPrefs.SetInt ("reputationlock7", 1);
					reputationTransperntBox [7].gameObject.SetActive (true);
					PlayerPrefs.SetString ("reputationLevel7", "0");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
					// reputationPrice7 must already hold a valid integer here, or Parse throws.
					// Parsing and writing it back stores the same value in BigInteger's canonical
					// form, so "0500" would become "500".
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("reputationPrice7", nextPrice.ToString()); 
					reputationPrice [7].text = Calculations(PlayerPrefs.GetString ("reputationPrice7"));
					// The first benefit tier of rank 7 is shown before any level of it has been
					// bought.
					PlayerPrefs.SetString ("reputationBenifit7", "10M");
					reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7");
					// Hides rank 7's lock graphic and reveals its benefit text, turning the row
					// into a buyable one.
					reputationLock [7].gameObject.SetActive (false);
					reputationBenifit [7].gameObject.SetActive (true);

					// The completed rank's name is saved even though rank 7 is now open.
					PlayerPrefs.SetString ("belowPacketLabel",  "Delivery Boy");

				} else 
				{
					storePopUp.SetActive (true);
				}
			}
			else
			{
				
			}
		}
	}

	/// <summary>
	/// Same three-step flow for rank 7. It is gated by reputationlock7, tracks progress in the
	/// CandymanClick counter, and uses array index 7.
	/// </summary>
	public void CandymanClick()
	{
		if (PlayerPrefs.GetInt ("reputationlock7") == 1) {
			if (PlayerPrefs.GetInt ("CandymanClick") == 0) 
			{
				// The first price is the one read for rank 7 when DeliveryBoyClick finished rank
				// 6.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")))
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel7", "1");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
					// Doubles the rank-7 price, as at level 1 of every rank.
					BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")) * 2;
					PlayerPrefs.SetString ("reputationPrice7", newPrice.ToString());
					reputationPrice [7].text = Calculations(PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("reputationBenifit7","20M");
					reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					reputationTransperntBox [7].gameObject.SetActive (true);
					// This fixed total continues the sequence after the 5000000 written on
					// completing rank 6.
					PlayerPrefs.SetString ("tatalreput", "10000000");
					PlayerPrefs.SetInt ("CandymanClick",  1);
					PlayerPrefs.SetString ("belowPacketLabel",  "Candyman");
				} else 
				{
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("CandymanClick") == 1) 
			{
				// Level-2 purchase. It compares against the doubled price.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))) 
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel7", "2");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
					// Same ×25 / 10 truncating step as the other ranks. For example, 4000 becomes
					// 10000.
					BigInteger priceTimes25= BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (priceTimes25, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice7", newPrice.ToString ());
					reputationPrice [7].text = Calculations(PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("reputationBenifit7","50M");
					reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					reputationTransperntBox [7].gameObject.SetActive (true);
					// The level-2 total replaces the level-1 one.
					PlayerPrefs.SetString ("tatalreput", "20000000");
					PlayerPrefs.SetInt ("CandymanClick",  2);
					PlayerPrefs.SetString ("belowPacketLabel",  "Candyman");
				} else 
				{
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("CandymanClick") == 2) 
			{
				// Final purchase of rank 7.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))) 
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel7", "3");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
					// The "-" placeholder is only safe because CandymanClick becomes 3 just below,
					// so no branch parses it again.
					PlayerPrefs.SetString ("reputationPrice7", "-");
					reputationPrice [7].text = PlayerPrefs.GetString ("reputationPrice7");
					PlayerPrefs.SetString ("reputationBenifit7","Completed");
					reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7");

					// All overlay boxes are hidden, and only rank 8's box is re-shown below.
					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					// The counter is set before the next rank is unlocked. The order has no
					// effect, because nothing in between reads it.
					PlayerPrefs.SetInt ("CandymanClick",  3);

					// Opens rank 8 for PusherClick.
					PlayerPrefs.SetInt ("reputationlock8", 1);
					PlayerPrefs.SetString ("tatalreput", "50000000");
					reputationTransperntBox [8].gameObject.SetActive (true);
					PlayerPrefs.SetString ("reputationLevel8", "0");
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
					// reputationPrice8 must already be numeric. This read and write-back only puts
					// it into canonical digit form.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("reputationPrice8", nextPrice.ToString ()); 
					reputationPrice [8].text = Calculations(PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("reputationBenifit8", "100M");
					reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8");
					// Hides the lock graphic and shows the benefit text for row 8.
					reputationLock [8].gameObject.SetActive (false);
					reputationBenifit [8].gameObject.SetActive (true);
					PlayerPrefs.SetString ("belowPacketLabel",  "Candyman");

				} else 
				{
					storePopUp.SetActive (true);
				}
			}
			else
			{

			}
		}
	}

	/// <summary>
	/// Same flow for rank 8. It is gated by reputationlock8, tracks progress in the PusherClick
	/// counter, and uses array index 8.
	/// </summary>
	public void PusherClick()
	{
		if (PlayerPrefs.GetInt ("reputationlock8") == 1) {
			if (PlayerPrefs.GetInt ("PusherClick") == 0) 
			{
				// Level-1 purchase of rank 8 at the price prepared when rank 7 was completed.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")))
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel8", "1");
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
					// Doubles the price for level 2.
					BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")) * 2;
					PlayerPrefs.SetString ("reputationPrice8", newPrice.ToString ());
					reputationPrice [8].text = Calculations(PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("reputationBenifit8","200M");
					reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					reputationTransperntBox [8].gameObject.SetActive (true);
					// The fixed total for rank 8, level 1.
					PlayerPrefs.SetString ("tatalreput", "100000000");
					PlayerPrefs.SetInt ("PusherClick",  1);
					PlayerPrefs.SetString ("belowPacketLabel",  "Pusher");
				} else 
				{
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("PusherClick") == 1) 
			{
				// Level-2 purchase against the doubled price.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"))) 
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel8", "2");
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
					// Truncating ×2.5. For example, 7 becomes 175 / 10 = 17.
					BigInteger priceTimes25= BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (priceTimes25, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice8", newPrice.ToString ());
					reputationPrice [8].text = Calculations(PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("reputationBenifit8","500M");
					reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					reputationTransperntBox [8].gameObject.SetActive (true);
					// The total written here replaces the previous one.
					PlayerPrefs.SetString ("tatalreput", "200000000");
					PlayerPrefs.SetInt ("PusherClick",  2);
					PlayerPrefs.SetString ("belowPacketLabel",  "Pusher");
				} else 
				{
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("PusherClick") == 2) 
			{
				// Final purchase of rank 8.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"))) 
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel8", "3");
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
					// Stored "-" is shown raw and is not parsed again once PusherClick is 3.
					PlayerPrefs.SetString ("reputationPrice8", "-");
					reputationPrice [8].text = PlayerPrefs.GetString ("reputationPrice8");
					PlayerPrefs.SetString ("reputationBenifit8","Completed");
					reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					// These totals are saved as strings, so growing values never hit an int limit
					// in PlayerPrefs.
					PlayerPrefs.SetString ("tatalreput", "500000000");
					PlayerPrefs.SetInt ("PusherClick",  3);

					// Opens rank 9 for BagmanClick.
					PlayerPrefs.SetInt ("reputationlock9", 1);
					reputationTransperntBox [9].gameObject.SetActive (true);
					PlayerPrefs.SetString ("reputationLevel9", "0");
					reputationLevel [9].text = PlayerPrefs.GetString ("reputationLevel9");
					// reputationPrice9 must already contain a valid integer string for this parse
					// to succeed.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"));
					PlayerPrefs.SetString ("reputationPrice9", nextPrice.ToString ()); 
					reputationPrice [9].text = Calculations(PlayerPrefs.GetString ("reputationPrice9"));
					PlayerPrefs.SetString ("reputationBenifit9", "1B");
					reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9");
					// Row 9 switches from its lock graphic to its benefit text.
					reputationLock [9].gameObject.SetActive (false);
					reputationBenifit [9].gameObject.SetActive (true);

					PlayerPrefs.SetString ("belowPacketLabel",  "Pusher");

				} else 
				{
					storePopUp.SetActive (true);
				}
			}
			else
			{

			}
		}
	}

	/// <summary>
	/// Same flow for rank 9. It is gated by reputationlock9, tracks progress in the BagmanClick
	/// counter, and uses array index 9.
	/// </summary>
	public void BagmanClick()
	{
		if (PlayerPrefs.GetInt ("reputationlock9") == 1) {
			if (PlayerPrefs.GetInt ("BagmanClick") == 0) 
			{
				// Level-1 purchase of rank 9.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9")))
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel9", "1");
					reputationLevel [9].text = PlayerPrefs.GetString ("reputationLevel9");
					// Doubles the price for level 2.
					BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9")) * 2;
					PlayerPrefs.SetString ("reputationPrice9", newPrice.ToString ());
					reputationPrice [9].text = Calculations(PlayerPrefs.GetString ("reputationPrice9"));
					PlayerPrefs.SetString ("reputationBenifit9","2B");
					reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					reputationTransperntBox [9].gameObject.SetActive (true);
					// This total, 1000000000, still fits an int, but later ones do not; they are
					// safe only because they are stored with SetString.
					PlayerPrefs.SetString ("tatalreput", "1000000000");
					PlayerPrefs.SetInt ("BagmanClick",  1);
					PlayerPrefs.SetString ("belowPacketLabel",  "Bagman");
				} else 
				{
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("BagmanClick") == 1) 
			{
				// Level-2 purchase against the doubled price.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"))) 
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel9", "2");
					reputationLevel [9].text = PlayerPrefs.GetString ("reputationLevel9");
					// Same ×25 / 10 integer step as the other ranks.
					BigInteger priceTimes25= BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (priceTimes25, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice9", newPrice.ToString ());
					reputationPrice [9].text = Calculations(PlayerPrefs.GetString ("reputationPrice9"));
					PlayerPrefs.SetString ("reputationBenifit9","5B");
					reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					reputationTransperntBox [9].gameObject.SetActive (true);
					// 2000000000 is saved as text, like the other totals.
					PlayerPrefs.SetString ("tatalreput", "2000000000");
					PlayerPrefs.SetInt ("BagmanClick",  2);
					PlayerPrefs.SetString ("belowPacketLabel",  "Bagman");
				} else 
				{
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("BagmanClick") == 2) 
			{
				// Final purchase of rank 9.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"))) 
				{
					mynumber =  BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"));
					PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
					gameScoreLabel.text= "$ "+ PlayerPrefs.GetString ("gamescore");
					PlayerPrefs.SetString ("reputationLevel9", "3");
					reputationLevel [9].text = PlayerPrefs.GetString ("reputationLevel9");
					// The rank is completed and its price is replaced by "-", which stays unparsed
					// once BagmanClick is 3.
					PlayerPrefs.SetString ("reputationPrice9", "-");
					reputationPrice [9].text = PlayerPrefs.GetString ("reputationPrice9");
					PlayerPrefs.SetString ("reputationBenifit9","Completed");
					reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9");

					for (int i = 0; i < 29; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false); 	
					}
					// 5000000000 exceeds the int range and is kept only as a string.
					PlayerPrefs.SetString ("tatalreput", "5000000000");
					PlayerPrefs.SetInt ("BagmanClick",  3);

					// Sets reputationlock10 and prepares row 10 exactly as the earlier handlers
					// prepare the next rank's row.
					PlayerPrefs.SetInt ("reputationlock10", 1);
					reputationTransperntBox [10].gameObject.SetActive (true);
					PlayerPrefs.SetString ("reputationLevel10", "0");
					reputationLevel [10].text = PlayerPrefs.GetString ("reputationLevel10");
					// reputationPrice10 must already be numeric, or this Parse throws before row
					// 10 is shown.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice10"));
					PlayerPrefs.SetString ("reputationPrice10", nextPrice.ToString ()); 
					reputationPrice [10].text = Calculations(PlayerPrefs.GetString ("reputationPrice10"));
					PlayerPrefs.SetString ("reputationBenifit10", "10B");
					reputationBenifit [10].text = PlayerPrefs.GetString ("reputationBenifit10");
					// Row 10 switches from its lock graphic to its benefit text, as with the
					// earlier ranks.
					reputationLock [10].gameObject.SetActive (false);
					reputationBenifit [10].gameObject.SetActive (true);

					PlayerPrefs.SetString ("belowPacketLabel",  "Bagman");

				} else 
				{
					storePopUp.SetActive (true);
				}
			}
			else
			{

			}
		}
	}
}
