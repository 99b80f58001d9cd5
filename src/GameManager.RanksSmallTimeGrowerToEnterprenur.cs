/*
 * Handles purchases for four consecutive reputation ranks, at indices 14 to 17, each as a
 * three-step upgrade driven by its own click counter in PlayerPrefs. Each click method checks that
 * its rank's lock flag is 1, reads the counter to pick a step, and, if the stored game score
 * covers the stored price, subtracts it and advances the level, price, benefit and total
 * reputation keys, mirroring each into its UI label. The third step marks the rank completed and
 * unlocks the next index, so the ranks open in order 14, 15, 16, 17, and the last one unlocks
 * index 18. When the score is too low, only the store popup is shown.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Step 0 buys level 1 and doubles the price, step 1 buys level 2 and multiplies the price by
	/// 2.5, and step 2 buys level 3 and unlocks index 15. Once the counter reads 3, no branch
	/// matches and a click does nothing.
	/// </summary>
	public void SmallTimeGrowerClick()
	{
		// Any value but 1 ignores the click with no popup, including the PlayerPrefs default of 0
		// for a key that was never set.
		if(PlayerPrefs.GetInt("reputationlock14") == 1)
		{
			if(PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
			{
				// Score and price are stored as decimal integer strings so the comparison works
				// past the range of long. BigInteger.Parse throws if either key is unset, which
				// returns an empty string, or holds text such as "-".
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{
					// mynumber is a shared field that every purchase branch reuses as scratch
					// space for the new balance. It cannot go negative here because the check
					// above passed.
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					// The score label shows the raw digit string, while prices go through
					// Calculations before display.
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel14", "1");
					reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
					// The charge has already used the old price, and only now is the price raised
					// for the next step. Doubling turns 1000 into 2000.
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
					PlayerPrefs.SetString("reputationPrice14", newPrice.ToString());
					reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
					
					PlayerPrefs.SetString("reputationBenifit14", "200KB");
					reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
					
					//escape the boxes
					for(int i = 0; i < 29; i++)
					{
						// Hides the first 29 highlight boxes, so the array must hold at least 29
						// entries. The next line re-shows only this rank's box, leaving it as the
						// single highlighted row.
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[14].gameObject.SetActive(true);
					// Total reputation is overwritten with a fixed value per step, not added to,
					// so it depends only on the highest step reached. Here it is 1 followed by 14
					// zeros.
					PlayerPrefs.SetString("tatalreput", "100000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);
					// The text stored under the packet is the same for all three steps of this
					// rank.
					PlayerPrefs.SetString("belowPacketLabel", "Small Time Grower");
				}
				else
				{
					// Nothing is charged or saved and the counter is unchanged, so the next click
					// retries the same step.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel14", "2");
					reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
					// Multiplying by 25 and then dividing by 10 in integers gives times 2.5,
					// truncated toward zero. For example, 2000 becomes 50000 / 10 = 5000, and 333
					// becomes 8325 / 10 = 832.
					BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
					BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice14", newPrice.ToString());
					reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
					
					PlayerPrefs.SetString("reputationBenifit14", "500KB");
					reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
					
					//escape the boxes
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[14].gameObject.SetActive(true);
					// This is twice the step-one total: 2 followed by 14 zeros.
					PlayerPrefs.SetString("tatalreput", "200000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);
					PlayerPrefs.SetString("belowPacketLabel", "Small Time Grower");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel14", "3");
					reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
					
					// The final step stores "-" as the price. No later branch parses it, because
					// the counter becomes 3 and matches none of the three cases.
					PlayerPrefs.SetString("reputationPrice14", "-");
					reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");
					
					PlayerPrefs.SetString("reputationBenifit14", "Completed");
					reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
					
					//escape the shader boxes
					for(int i = 0; i < 29; i++)
					{
						// Unlike the earlier steps, this rank's box is not re-shown. The highlight
						// moves to index 15 below instead.
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					//set total reputaion
					PlayerPrefs.SetString("tatalreput", "500000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);
					
					
					//unlock next selector reputationlock15
					PlayerPrefs.SetInt("reputationlock15", 1);
					// Unlocking sets the flag that EliteGrowerClick checks first, and the
					// highlight now sits on the newly opened row.
					reputationTransperntBox[15].gameObject.SetActive(true);
					PlayerPrefs.SetString("reputationLevel15", "0");
					reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
					
					// Round-trips the next rank's stored price through BigInteger and saves it
					// back in plain digit form. Nothing here sets it beforehand, so the key must
					// already hold an integer string or Parse throws.
					BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
					PlayerPrefs.SetString("reputationPrice15", nextPrice.ToString());
					reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
					
					PlayerPrefs.SetString("reputationBenifit15", "1MB");
					reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
					
					// Hiding the lock overlay and showing the benefit label turns row 15 from
					// locked into purchasable. Its click counter is not touched, so it reads 0 if
					// never set and the first step applies.
					reputationLock[15].gameObject.SetActive(false);
					reputationBenifit[15].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("belowPacketLabel", "Small Time Grower");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
	
	////////////////////////////////////
	public void EliteGrowerClick()
	{
		// Same three-step flow for index 15, reachable only after SmallTimeGrowerClick's final
		// step has set reputationlock15.
		if(PlayerPrefs.GetInt("reputationlock15") == 1)
		{
			if(PlayerPrefs.GetInt("EliteGrowerClick") == 0)
			{
				// The price read here is whatever SmallTimeGrowerClick re-saved when it unlocked
				// this rank.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel15", "1");
					reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
					// Doubling again, e.g. 3000 becomes 6000 for the second step.
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
					PlayerPrefs.SetString("reputationPrice15", newPrice.ToString());
					reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
					
					PlayerPrefs.SetString("reputationBenifit15", "2MB");
					reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
					
					//escape the boxes
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[15].gameObject.SetActive(true);
					// Each total on this rank is ten times the matching one on rank 14, starting
					// at 1 followed by 15 zeros.
					PlayerPrefs.SetString("tatalreput", "1000000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("EliteGrowerClick", 1);
					PlayerPrefs.SetString("belowPacketLabel", "Elite Grower");
				}
				else
				{
					// This rank also shares storePopUp with the other ranks, so nothing shows
					// which rank was unaffordable.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("EliteGrowerClick") == 1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel15", "2");
					reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
					BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
					// The integer division drops any half unit from an odd price, e.g. 6001 * 25 =
					// 150025, and 150025 / 10 = 15002.
					BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice15", newPrice.ToString());
					reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
					
					PlayerPrefs.SetString("reputationBenifit15", "5MB");
					reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
					
					//escape the boxes
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// This re-shows only index 15 after the loop has cleared the rest.
					reputationTransperntBox[15].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "2000000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("EliteGrowerClick", 2);
					PlayerPrefs.SetString("belowPacketLabel", "Elite Grower");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("EliteGrowerClick") == 2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel15", "3");
					reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
					
					// The price becomes "-" and the counter 3, so this rank's branches no longer
					// parse it.
					PlayerPrefs.SetString("reputationPrice15", "-");
					reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");
					
					PlayerPrefs.SetString("reputationBenifit15", "Completed");
					reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
					
					//escape the shader boxes
					for(int i = 0; i < 29; i++)
					{
						// All boxes are cleared, including index 15, before the highlight moves on
						// to index 16.
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					//set total reputaion
					PlayerPrefs.SetString("tatalreput", "5000000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("EliteGrowerClick", 3);
					
					
					//unlock next selector reputationlock16
					PlayerPrefs.SetInt("reputationlock16", 1);
					// Index 16 is shown as soon as reputationlock16 is set, which HustlerClick
					// requires before it reacts.
					reputationTransperntBox[16].gameObject.SetActive(true);
					PlayerPrefs.SetString("reputationLevel16", "0");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
					
					// Same round-trip as for rank 15, which requires reputationPrice16 to be a
					// stored integer string already.
					BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("reputationPrice16", nextPrice.ToString());
					reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
					
					PlayerPrefs.SetString("reputationBenifit16", "10MB");
					reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
					
					// Row 16 becomes purchasable, with its HustlerClick counter starting from
					// whatever is stored, 0 by default.
					reputationLock[16].gameObject.SetActive(false);
					reputationBenifit[16].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("belowPacketLabel", "Elite Grower");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
	
	////////////////////////////////////
	public void HustlerClick()
	{
		// Index 16 follows the identical pattern: a counter in HustlerClick, prices in
		// reputationPrice16, and unlocking index 17 at the end.
		if(PlayerPrefs.GetInt("reputationlock16") == 1)
		{
			if(PlayerPrefs.GetInt("HustlerClick") == 0)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel16", "1");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
					// The first step's balance check used the price before this doubling, for
					// example paying 5000 and then showing 10000.
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
					PlayerPrefs.SetString("reputationPrice16", newPrice.ToString());
					reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
					
					PlayerPrefs.SetString("reputationBenifit16", "20MB");
					reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
					
					//escape the boxes
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[16].gameObject.SetActive(true);
					// The totals climb by another factor of ten, so step one here stores 1
					// followed by 16 zeros.
					PlayerPrefs.SetString("tatalreput", "10000000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("HustlerClick", 1);
					PlayerPrefs.SetString("belowPacketLabel", "Hustler");
				}
				else
				{
					// A failed purchase leaves HustlerClick at its current step.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("HustlerClick") == 1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel16", "2");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
					BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
					// Same 25/10 step, so 10000 becomes 25000 and the third purchase costs that.
					BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice16", newPrice.ToString());
					reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
					
					PlayerPrefs.SetString("reputationBenifit16", "50MB");
					reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
					
					//escape the boxes
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[16].gameObject.SetActive(true);
					// This is twice the step-one total for this rank, overwriting it rather than
					// adding to it.
					PlayerPrefs.SetString("tatalreput", "20000000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("HustlerClick", 2);
					PlayerPrefs.SetString("belowPacketLabel", "Hustler");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("HustlerClick") == 2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel16", "3");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
					
					// The "-" is written to the label directly, bypassing Calculations, since
					// there is no number left to format.
					PlayerPrefs.SetString("reputationPrice16", "-");
					reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");
					
					PlayerPrefs.SetString("reputationBenifit16", "Completed");
					reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
					
					//escape the shader boxes
					for(int i = 0; i < 29; i++)
					{
						// Clears every box, so only index 17, shown below, stays highlighted.
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					//set total reputaion
					PlayerPrefs.SetString("tatalreput", "50000000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("HustlerClick", 3);
					
					
					//unlock next selector reputationlock17
					PlayerPrefs.SetInt("reputationlock17", 1);
					// Sets reputationlock17 just before this, which is the gate EnterprenurClick
					// checks.
					reputationTransperntBox[17].gameObject.SetActive(true);
					PlayerPrefs.SetString("reputationLevel17", "0");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
					
					// reputationPrice17 must hold an integer string already, because it is parsed
					// here before any purchase on that rank.
					BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("reputationPrice17", nextPrice.ToString());
					reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
					
					PlayerPrefs.SetString("reputationBenifit17", "100MB");
					reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
					
					// Row 17's lock overlay is hidden and its benefit label shown, with its value
					// set just above.
					reputationLock[17].gameObject.SetActive(false);
					reputationBenifit[17].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("belowPacketLabel", "Hustler");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
	
	////////////////////////////////////
	public void EnterprenurClick()
	{
		// This is the last rank in this group; its final step opens index 18, whose click handler
		// is not among these four methods.
		if(PlayerPrefs.GetInt("reputationlock17") == 1)
		{
			if(PlayerPrefs.GetInt("EnterprenurClick") == 0)
			{
				// Like every branch, the check reads gamescore fresh from PlayerPrefs rather than
				// from mynumber, so the stored string is the single source of the balance.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel17", "1");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
					// Doubling at the first step, for example 40000 to 80000.
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;
					PlayerPrefs.SetString("reputationPrice17", newPrice.ToString());
					reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
					
					PlayerPrefs.SetString("reputationBenifit17", "200MB");
					reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
					
					//escape the boxes
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[17].gameObject.SetActive(true);
					// 1 followed by 17 zeros, ten times Hustler's step-one total.
					PlayerPrefs.SetString("tatalreput", "100000000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("EnterprenurClick", 1);
					PlayerPrefs.SetString("belowPacketLabel", "Enterprenur");
				}
				else
				{
					// Shown whenever the stored score is below reputationPrice17, regardless of
					// step.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("EnterprenurClick") == 1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel17", "2");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
					BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), BigInteger.Parse("25"));
					// The price is raised by 2.5, truncated, for the last purchase on this rank:
					// 80000 becomes 200000.
					BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice17", newPrice.ToString());
					reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
					
					PlayerPrefs.SetString("reputationBenifit17", "500MB");
					reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
					
					//escape the boxes
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[17].gameObject.SetActive(true);
					// This overwrites the previous total with 2 followed by 17 zeros.
					PlayerPrefs.SetString("tatalreput", "200000000000000000");
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("EnterprenurClick", 2);
					PlayerPrefs.SetString("belowPacketLabel", "Enterprenur");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("EnterprenurClick") == 2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")); 
					PlayerPrefs.SetString("gamescore", mynumber.ToString());
					gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
					PlayerPrefs.SetString("reputationLevel17", "3");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
					
					// Ends pricing for this rank, so every later click falls through because
					// EnterprenurClick is then 3.
					PlayerPrefs.SetString("reputationPrice17", "-");
					reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
					
					PlayerPrefs.SetString("reputationBenifit17", "Completed");
					reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
					
					//escape the shader boxes
					for(int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					//set this growers index as a clickable one
					PlayerPrefs.SetInt("EnterprenurClick", 3);
					
					
					//unlock next selector reputationlock18
					PlayerPrefs.SetInt("reputationlock18", 1);
					// Here the total is written after the unlock flag rather than before it, as on
					// the other ranks. Nothing reads either key in between, so the order has no
					// effect.
					PlayerPrefs.SetString("tatalreput", "500000000000000000");
					// Moves the single highlight to index 18 after the loop cleared all 29 boxes.
					reputationTransperntBox[18].gameObject.SetActive(true);
					PlayerPrefs.SetString("reputationLevel18", "0");
					reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
					
					// The price for index 18 is normalised the same way and must already be stored
					// as an integer string.
					BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
					PlayerPrefs.SetString("reputationPrice18", nextPrice.ToString());
					reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
					
					// These benefit strings are fixed literals per step, not derived from any
					// stored value.
					PlayerPrefs.SetString("reputationBenifit18", "1BB");
					reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
					
					// Opens row 18 for purchase. Its counter and handler are outside this group,
					// so only the lock flag, level, price and benefit are prepared here.
					reputationLock[18].gameObject.SetActive(false);
					reputationBenifit[18].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("belowPacketLabel", "Enterprenur");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
