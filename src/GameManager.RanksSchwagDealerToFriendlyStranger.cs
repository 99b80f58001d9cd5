/*
 * Runs the purchase clicks for four reputation ranks in a chain, indices 10 to 13, each bought in
 * three steps whose progress lives in PlayerPrefs. Each method checks that its rank is unlocked
 * and reads a per-rank counter (0, 1 or 2) to pick the step. If the stored score covers the stored
 * price, it subtracts the price, writes the new level, price, benefit text and tatalreput value,
 * and copies each into its UI label; otherwise it only opens storePopUp. The third step sets the
 * counter to 3, after which clicks do nothing, and unlocks the next rank by setting its lock key
 * and revealing its row, so ranks open in order 10, 11, 12, 13, with 13 opening 14. The shared
 * field mynumber holds each new score.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for rank 10. Nothing happens unless reputationlock10 is 1. A counter value
    /// other than 0, 1 or 2, such as the 3 written by the final step, matches no branch, so the
    /// click is ignored.
    /// </summary>
    public void SchwagDealerClick()
    {
        // GetInt returns 0 for a missing key, so the rank stays locked until the key is written as
        // 1.
        if(PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            // Counter 0 means no step of this rank has been bought yet.
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)//not bought level1
            {
                // Both strings must hold decimal integers or BigInteger.Parse throws a
                // FormatException. The >= lets an exact score buy the step, leaving 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    // The subtraction reads the old price before the price is raised below, so the
                    // player pays the amount that was shown. Moving the price update above this
                    // would overcharge.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The score label shows the raw digit string with a "$ " prefix and is not
                    // passed through Calculations the way prices are.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    // Levels are stored as strings, so the label can be filled straight from the
                    // stored value.
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    // The first step doubles the stored price for the next step, for example 5000
                    // becomes 10000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
                    PlayerPrefs.SetString("reputationPrice10", newPrice.ToString());
                    // The price label receives whatever Calculations returns for the stored digit
                    // string, not the digits themselves.
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                    // The benefit is a fixed display string written verbatim for this step and not
                    // computed from anything.
                    PlayerPrefs.SetString("reputationBenifit10", "20B");
                    reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");

                    // Hides boxes 0 to 28, then shows only this rank's box, so exactly one
                    // highlight stays visible. The array needs at least 29 elements or this
                    // throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);

                    // tatalreput is overwritten with a fixed digit string for this rank and step,
                    // not added to. Each later step replaces it with a larger value.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    // Advancing the counter to 1 makes the next click take the second-step branch.
                    // Nothing else in this method changes the counter.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);

                    // Stores the rank's display name for other code to read. This method only
                    // writes it.
                    PlayerPrefs.SetString("belowPacketLabel", "Schwag Dealer");
                }
                else
                {
                    // When funds are short, the popup is the only effect. Score, price, level and
                    // counter are left untouched, so the same step can be retried.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)//not bought level2
            {
                // Second step. It is gated the same way and charges the price set by the first
                // step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    // Same pattern as step one: charge first, then record level 2 and refresh its
                    // label.
                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                    // Multiplies by 25 and the next line divides by 10, giving a ×2.5 increase in
                    // integer arithmetic. For example, 10000 becomes 250000, then 25000.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates, so an odd result loses its fraction. For
                    // example, 7 × 25 = 175, and 175 / 10 = 17.
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", newPrice.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                    // The benefit text is replaced, not appended, so the label shows only the
                    // second-step value.
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");

                    // Same highlight reset as step one. Box 10 stays the only one shown, because
                    // the rank is not yet complete.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // Replaces the first step's tatalreput value with this rank's second-step
                    // value.
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    // Counter 2 routes the next click to the final step.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                    PlayerPrefs.SetString("belowPacketLabel", "Schwag Dealer");
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)//not bought level3
            {
                // Final step for rank 10. It charges the price that was raised ×2.5 in the second
                // step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");


                    // The price becomes "-", which BigInteger.Parse cannot read. No branch reads
                    // it again once the counter is 3.
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    // "Completed" replaces the benefit text for a finished rank.
                    PlayerPrefs.SetString("reputationBenifit10", "Completed");
                    reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");


                    // This loop hides every box including 10 and does not re-show it. The next
                    // rank's box is revealed further down instead.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Final tatalreput value for this rank. The next rank's first step overwrites
                    // it with a larger one.
                    PlayerPrefs.SetString("tatalreput", "50000000000");
                    // Counter 3 matches no branch, so later clicks on this rank do nothing.
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);

                    // Sets the key that StreetCornerSalesmanClick checks first, so rank 11 can now
                    // be bought.
                    PlayerPrefs.SetInt("reputationlock11", 1);
                    //nextRank
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    //level1
                    PlayerPrefs.SetString("reputationLevel11", "0");
                    // Rank 11 starts at level "0", shown before any of its steps is bought.
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

                    // Parses and writes back the same value. The number is unchanged, but the
                    // stored string is normalised to BigInteger's canonical form, for example
                    // without leading zeros. reputationPrice11 must already hold a decimal
                    // integer, or Parse throws here, after this rank's changes are saved.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationPrice11", nextPrice.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    // Rank 11's starting benefit text, shown before its first step is bought.
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
                    reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    // Hides rank 11's lock overlay and shows its benefit text, so the row appears
                    // open.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationBenifit[11].gameObject.SetActive(true);

                    // The display name stays on this rank even though rank 11 is now open. It
                    // changes only when rank 11's first step is bought.
                    PlayerPrefs.SetString("belowPacketLabel", "Schwag Dealer");
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
        }
    }
    /// <summary>
    /// Click handler for rank 11. It follows the same three-step flow as rank 10, using the
    /// 11-suffixed keys and the StreetCornerSalesmanClick counter.
    /// </summary>
    public void StreetCornerSalesmanClick()
    {
        // Opened only by the final step of SchwagDealerClick, or by any other writer of this key.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)//not bought level1
            {
                // Reads the price that was normalised when rank 10 was completed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

                    // Doubles the price for the second step, for example 40000 becomes 80000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", newPrice.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    PlayerPrefs.SetString("reputationBenifit11", "200B");
                    reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "100000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);
                    // The display name switches here, on this rank's first purchase, not when the
                    // rank was unlocked.
                    PlayerPrefs.SetString("belowPacketLabel", "Street Corner Salesman");
                }

                else
                {
                    // Insufficient score opens the popup only and leaves all saved values as they
                    // were.
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)//not bought level2
            {
                // Second step of rank 11. The counter must be 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

                    // ×2.5 by integer math. For example, 80000 × 25 = 2000000, and 2000000 / 10 =
                    // 200000.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice11", newPrice.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    PlayerPrefs.SetString("reputationBenifit11", "500B");
                    reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // Replaces the first step's value, with the same overwrite rule as rank 10.
                    PlayerPrefs.SetString("tatalreput", "200000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);
                    PlayerPrefs.SetString("belowPacketLabel", "Street Corner Salesman");
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)//not bought level3
            {
                // Final step of rank 11.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");


                    // "-" is never parsed again, because the counter moves to 3 below.
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");
                    reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");


                    // Clears every highlight. Box 12 is shown after the next rank is unlocked.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    PlayerPrefs.SetString("tatalreput", "500000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);

                    // Unlocks rank 12 for EliteSalesmanClick.
                    PlayerPrefs.SetInt("reputationlock12", 1);
                    //nextRank
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    //level1
                    PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    // Normalises rank 12's stored price in place. It must already be a decimal
                    // integer string.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", nextPrice.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    // Starting benefit text for rank 12, stored verbatim.
                    PlayerPrefs.SetString("reputationBenifit12", "1KB");
                    reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                    // Reveals rank 12's row by hiding its lock overlay and showing its benefit
                    // label.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationBenifit[12].gameObject.SetActive(true);

                    PlayerPrefs.SetString("belowPacketLabel", "Street Corner Salesman");
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
        }
    }
    /// <summary>
    /// Click handler for rank 12, gated by reputationlock12 and stepped by the EliteSalesmanClick
    /// counter.
    /// </summary>
    public void EliteSalesmanClick()
    {
        if (PlayerPrefs.GetInt("reputationlock12") == 1)
        {
            if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)//not bought level1
            {
                // Score and price are parsed again on each use rather than cached, so other code's
                // PlayerPrefs writes are picked up.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel12", "1");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    // Doubles the rank 12 price after the charge above has used the old value.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
                    PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    PlayerPrefs.SetString("reputationBenifit12", "2KB");
                    reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "1000000000000");
                    PlayerPrefs.SetInt("EliteSalesmanClick", 1);
                    // Rank 12's display name takes effect on its first purchase.
                    PlayerPrefs.SetString("belowPacketLabel", "Elite Salesman");
                }

                else
                {
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)//not bought level2
            {
                // Second step of rank 12.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel12", "2");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");

                    // Same ×25 ÷10 scaling, for example 3 × 25 = 75, and 75 / 10 = 7, losing the
                    // 0.5.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    PlayerPrefs.SetString("reputationBenifit12", "5KB");
                    reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000000000000");
                    // Moves rank 12 to its final step.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 2);
                    PlayerPrefs.SetString("belowPacketLabel", "Elite Salesman");
                }

                else
                {
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)//not bought level3
            {
                // Final step of rank 12.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel12", "3");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");


                    // The finished price shows "-" as plain text, not through Calculations.
                    PlayerPrefs.SetString("reputationPrice12", "-");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    PlayerPrefs.SetString("reputationBenifit12", "Completed");
                    reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The counter is set before the unlock and tatalreput writes here. All are
                    // PlayerPrefs writes, so their order does not change the saved result.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 3);

                    // Unlocks rank 13 for FriendlyStrangerClick.
                    PlayerPrefs.SetInt("reputationlock13", 1);

                    // Same final-step overwrite as the other ranks, with this rank's larger value.
                    PlayerPrefs.SetString("tatalreput", "5000000000000");
                    //nextRank
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    //level1
                    PlayerPrefs.SetString("reputationLevel13", "0");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    // Round-trips rank 13's price through BigInteger to canonical digits. It
                    // throws if the key does not hold a number.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("reputationPrice13", nextPrice.ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    PlayerPrefs.SetString("reputationBenifit13", "10KB");
                    reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                    // Shows rank 13 as open by hiding its lock overlay.
                    reputationLock[13].gameObject.SetActive(false);
                    reputationBenifit[13].gameObject.SetActive(true);

                    PlayerPrefs.SetString("belowPacketLabel", "Elite Salesman");
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
        }
    }
    /// <summary>
    /// Click handler for rank 13, the last rank here. Its final step opens rank 14.
    /// </summary>
    public void FriendlyStrangerClick()
    {
        // Opened only once rank 12 sets this key to 1.
        if (PlayerPrefs.GetInt("reputationlock13") == 1)
        {
            if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)//not bought level1
            {
                // The charge uses the price that was normalised when rank 12 finished.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel13", "1");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    // Doubles the price for the second step, for example 120000 becomes 240000.
                    BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
                    PlayerPrefs.SetString("reputationPrice13", newPrice.ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    PlayerPrefs.SetString("reputationBenifit13", "20KB");
                    reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "10000000000000");
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
                    // Sets rank 13's display name on its first purchase.
                    PlayerPrefs.SetString("belowPacketLabel", "Friendly Stranger");
                }

                else
                {
                    // Shows the popup only, with no saved change.
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)//not bought level2
            {
                // Second step of rank 13, reached when the counter is 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel13", "2");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    // ×2.5 increase with truncation, for example 240000 × 25 / 10 = 600000.
                    BigInteger priceTimes25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
                    BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice13", newPrice.ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    PlayerPrefs.SetString("reputationBenifit13", "50KB");
                    reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000000000000");
                    // Routes the next click to the final step of rank 13.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
                    PlayerPrefs.SetString("belowPacketLabel", "Friendly Stranger");
                }

                else
                {
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)//not bought level3
            {
                // Final step of rank 13.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel13", "3");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");


                    // "-" marks the price as finished. It is safe from parsing because the counter
                    // becomes 3.
                    PlayerPrefs.SetString("reputationPrice13", "-");
                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
                    PlayerPrefs.SetString("reputationBenifit13", "Completed");
                    reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");


                    // Hides every highlight. Box 14 is re-shown below as the next rank.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Final tatalreput value written by this document, the largest of the chain
                    // shown here.
                    PlayerPrefs.SetString("tatalreput", "50000000000000");
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 3);

                    // Sets reputationlock14 so rank 14's handler can proceed.
                    PlayerPrefs.SetInt("reputationlock14", 1);
                    //nextRank
                    reputationTransperntBox[14].gameObject.SetActive(true);
                    //level1
                    PlayerPrefs.SetString("reputationLevel14", "0");
                    // Starts rank 14 at level "0".
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // reputationPrice14 must already hold a decimal integer. It is parsed and
                    // stored back in canonical form.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("reputationPrice14", nextPrice.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

                    PlayerPrefs.SetString("reputationBenifit14", "100KB");
                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    // Reveals rank 14's row by hiding its lock overlay and showing its benefit
                    // label.
                    reputationLock[14].gameObject.SetActive(false);
                    reputationBenifit[14].gameObject.SetActive(true);

                    // The display name stays on rank 13 until rank 14's first step is bought.
                    PlayerPrefs.SetString("belowPacketLabel", "Friendly Stranger");
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
        }
    }

}
