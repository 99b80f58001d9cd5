/*
 * Each of the four public handlers buys the next of three levels in one reputation slot: Veteran
 * is slot 18, Weed Connoisseur 19, High Roller 20 and Professional 21. A handler acts only when
 * its slot's "reputationlockN" key is 1. Its own progress counter, stored under the method's name,
 * picks the step to run. Each step pays the slot price out of "gamescore", rewrites the slot's
 * level, price and benefit keys and labels, and moves the highlight box. The third step also sets
 * the next slot's lock key to 1, so the handlers form a chain that must be cleared in order. All
 * state lives in PlayerPrefs, and the shared mynumber field holds each payment's result.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a purchase in slot 18. Steps 0 to 2 each pay the current "reputationPrice18", and
    /// step 2 also opens slot 19. A counter of 3 or more matches no branch, so a click on a
    /// finished slot does nothing.
    /// </summary>
    public void VeteranClick()
    {

        // The gate stays closed until some earlier step stores 1 under "reputationlock18". Until
        // then, a click does not even show the store popup.
        if (PlayerPrefs.GetInt("reputationlock18") == 1)
        {

            // The counter is 0 before the first purchase; an unset int key also reads as 0 through
            // GetInt.
            if (PlayerPrefs.GetInt("VeteranClick") == 0)
            {
                // Both keys must hold plain integer strings, because BigInteger.Parse throws on
                // any other text. Equality counts as affordable, so a score of exactly the price
                // buys the step and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {

                    // The check passed, so this difference is never negative. The result goes
                    // through the shared mynumber field and is written back as decimal digits.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    // The score label shows the raw digit string after "$ ", while price labels go
                    // through Calculations.
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    // Level is stored as text, and the label is read back from PlayerPrefs so the
                    // screen matches the saved value.
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");

                    // The new price is derived from the one just paid, so this line must follow
                    // the subtraction above. Example: a paid price of 1000 becomes 2000 for step
                    // 1.
                    PlayerPrefs.SetString("reputationPrice18", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2).ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

                    // The benefit text is a fixed literal for each step and is not computed from
                    // the price.
                    PlayerPrefs.SetString("reputationBenifit18", "2BB");
                    reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");

                    // Turns off the highlight boxes at indices 0 through 28, so the array needs at
                    // least 29 entries. Only the slot just bought is shown again below.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // Overwrites the total with a fixed value for this step; nothing is added to
                    // an earlier total.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000");

                    // Advancing the counter after the writes makes the next click take the step-1
                    // branch.
                    PlayerPrefs.SetInt("VeteranClick", 1);
                    PlayerPrefs.SetString("belowPacketLabel", "Veteran");
                }
                else
                {
                    // Shown when the score is below the price. Nothing is charged and the counter
                    // stays put, so the same step is offered again.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 1)
            {
                // Step 1 repeats the step-0 flow with its own level, price rule and benefit.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");

                    // Multiplying by 25 and then dividing by 10 in integers raises the price by
                    // 2.5 times, dropping any fraction. Example: 2000 becomes 50000 / 10 = 5000,
                    // and 333 becomes 8325 / 10 = 832.
                    PlayerPrefs.SetString("reputationPrice18", (BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25")), BigInteger.Parse("10"))).ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

                    PlayerPrefs.SetString("reputationBenifit18", "5BB");
                    reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // Again a fixed overwrite, twice the value written at step 0.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000");

                    // Counter 2 routes the next click to the final step.
                    PlayerPrefs.SetInt("VeteranClick", 2);
                    PlayerPrefs.SetString("belowPacketLabel", "Veteran");
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("VeteranClick") == 2)
            {
                // The final step charges the 2.5-times price set at step 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");

                    // "-" cannot be parsed as a number, so counter 3 must be saved in this same
                    // branch; that keeps every later click from reaching the price parse above.
                    PlayerPrefs.SetString("reputationPrice18", "-");
                    // The "-" is shown as is, without going through Calculations.
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");

                    PlayerPrefs.SetString("reputationBenifit18", "Completed");
                    reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");

                    // Unlike steps 0 and 1, slot 18's box stays hidden after this loop; only slot
                    // 19's box is shown below.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Final fixed total for this slot, five times the step-0 value.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000");

                    PlayerPrefs.SetInt("VeteranClick", 3);
                    // Opens the gate that WeedConnoisseurClick checks, so slot 19 can be bought
                    // from the next click on.
                    PlayerPrefs.SetInt("reputationlock19", 1);

                    // Moves the highlight to the slot that was just opened.
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // Slot 19 starts at level "0"; its own handler then raises it to 1, 2 and 3.
                    PlayerPrefs.SetString("reputationLevel19", "0");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    // Parses and re-stores the stored starting price without changing its value.
                    // The key must already hold an integer string, or Parse throws before the
                    // labels below are set.
                    PlayerPrefs.SetString("reputationPrice19", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"))).ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    // Starting benefit text for slot 19, the first value in its 10, 20, 50
                    // sequence.
                    PlayerPrefs.SetString("reputationBenifit19", "10BB");
                    reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    // Hides the lock overlay and shows the benefit text for slot 19.
                    reputationLock[19].gameObject.SetActive(false);
                    reputationBenifit[19].gameObject.SetActive(true);

                    // Same caption as the earlier steps, so "belowPacketLabel" keeps naming this
                    // rank once it is complete.
                    PlayerPrefs.SetString("belowPacketLabel", "Veteran");

                }
                else
                {
                    // As in the other steps, a failed purchase changes no saved key.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Same three-step flow for slot 19. It depends on VeteranClick having finished, and it opens
    /// slot 20.
    /// </summary>
    public void WeedConnoisseurClick()
    {

        // Set to 1 only by the final step of VeteranClick.
        if (PlayerPrefs.GetInt("reputationlock19") == 1)
        {

            if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
            {
                // Compares against "reputationPrice19", the starting price that VeteranClick
                // re-stored when it opened this slot.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel19", "1");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    // Doubles for step 1, as in slot 18.
                    PlayerPrefs.SetString("reputationPrice19", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2).ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    PlayerPrefs.SetString("reputationBenifit19", "20BB");
                    reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // The fixed totals for this slot are ten times those of slot 18: 10, 20 and
                    // then 50 followed by eighteen zeros.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000");

                    PlayerPrefs.SetInt("WeedConnoisseurClick", 1);
                    PlayerPrefs.SetString("belowPacketLabel", "Weed Connoisseur");
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel19", "2");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    // Same truncating 2.5-times rise as in slot 18.
                    PlayerPrefs.SetString("reputationPrice19", (BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25")), BigInteger.Parse("10"))).ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    PlayerPrefs.SetString("reputationBenifit19", "50BB");
                    reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // Step-1 total for this slot; it replaces the step-0 value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000");

                    PlayerPrefs.SetInt("WeedConnoisseurClick", 2);
                    PlayerPrefs.SetString("belowPacketLabel", "Weed Connoisseur");
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
            {
                // The final purchase in slot 19.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel19", "3");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    // Sets the price to "-" together with counter 3 below, so this price is never
                    // parsed again.
                    PlayerPrefs.SetString("reputationPrice19", "-");
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");

                    PlayerPrefs.SetString("reputationBenifit19", "Completed");
                    reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Last total for slot 19; High Roller's first step writes the next larger
                    // value.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000");

                    PlayerPrefs.SetInt("WeedConnoisseurClick", 3);
                    // Opens slot 20 for HighRollerClick.
                    PlayerPrefs.SetInt("reputationlock20", 1);

                    reputationTransperntBox[20].gameObject.SetActive(true);

                    PlayerPrefs.SetString("reputationLevel20", "0");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    // Re-stores slot 20's starting price as a normalized integer string; it is
                    // used unchanged as the step-0 price there.
                    PlayerPrefs.SetString("reputationPrice20", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"))).ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    PlayerPrefs.SetString("reputationBenifit20", "100BB");
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    // Shows slot 20 as available by hiding its lock and revealing its benefit
                    // text.
                    reputationLock[20].gameObject.SetActive(false);
                    reputationBenifit[20].gameObject.SetActive(true);

                    PlayerPrefs.SetString("belowPacketLabel", "Weed Connoisseur");

                }
                else
                {
                    // Only the popup is shown; the score and the slot keys stay untouched.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Same three-step flow for slot 20. It needs WeedConnoisseurClick to have finished, and it
    /// opens slot 21.
    /// </summary>
    public void HighRollerClick()
    {

        // Set to 1 only by WeeConnoisseur-free code path? No: set to 1 only by the final step of
        // WeedConnoisseurClick.
        if (PlayerPrefs.GetInt("reputationlock20") == 1)
        {
            if (PlayerPrefs.GetInt("HighRollerClick") == 0)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel20", "1");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    // Step 0 to 1 doubles the price. Over the three purchases the player pays p,
                    // then 2p, then 5p with integer truncation, where p is the starting price.
                    PlayerPrefs.SetString("reputationPrice20", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2).ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    PlayerPrefs.SetString("reputationBenifit20", "200BB");
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    // Fixed total for slot 20 step 0; like every "tatalreput" write, it replaces
                    // the stored value.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000");

                    PlayerPrefs.SetInt("HighRollerClick", 1);
                    PlayerPrefs.SetString("belowPacketLabel", "High Roller");
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel20", "2");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    // 2.5-times rise; for example 4000 becomes 100000 / 10 = 10000.
                    PlayerPrefs.SetString("reputationPrice20", (BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25")), BigInteger.Parse("10"))).ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));

                    PlayerPrefs.SetString("reputationBenifit20", "500BB");
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    // Step-1 total, twice the step-0 value, as in every slot here.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000");

                    PlayerPrefs.SetInt("HighRollerClick", 2);
                    PlayerPrefs.SetString("belowPacketLabel", "High Roller");
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel20", "3");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");

                    // Marks the slot as finished. Counter 3 below keeps the click from parsing
                    // this "-" as a price.
                    PlayerPrefs.SetString("reputationPrice20", "-");
                    reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");

                    PlayerPrefs.SetString("reputationBenifit20", "Completed");
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Final total for slot 20.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000");

                    PlayerPrefs.SetInt("HighRollerClick", 3);
                    // Opens slot 21 for ProfessionalClick.
                    PlayerPrefs.SetInt("reputationlock21", 1);

                    reputationTransperntBox[21].gameObject.SetActive(true);

                    PlayerPrefs.SetString("reputationLevel21", "0");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    // Slot 21's starting price must already be stored as an integer string for
                    // this parse to succeed.
                    PlayerPrefs.SetString("reputationPrice21", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"))).ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                    // Benefit text for an opened but unbought slot 21; the "KBB" suffix continues
                    // the 1, 2, 5, 10 pattern from slot 20's "BB" values.
                    PlayerPrefs.SetString("reputationBenifit21", "1KBB");
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    reputationLock[21].gameObject.SetActive(false);
                    reputationBenifit[21].gameObject.SetActive(true);

                    PlayerPrefs.SetString("belowPacketLabel", "High Roller");

                }
                else
                {
                    // Insufficient score: popup only, with the counter still at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Same three-step flow for slot 21. It needs HighRollerClick to have finished; its last step
    /// opens slot 22, which none of the handlers here buy.
    /// </summary>
    public void ProfessionalClick()
    {

        // Set to 1 only by the final step of HighRollerClick.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {

            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {
                // Uses the price that HighRollerClick re-stored when it opened slot 21.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    // Doubles the price for step 1.
                    PlayerPrefs.SetString("reputationPrice21", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2).ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                    PlayerPrefs.SetString("reputationBenifit21", "2KBB");
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);

                    // Fixed step-0 total for slot 21; it replaces whatever HighRollerClick last
                    // wrote.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");

                    PlayerPrefs.SetInt("ProfessionalClick", 1);
                    PlayerPrefs.SetString("belowPacketLabel", "Professional");
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    // Same truncating 2.5-times rise for step 2.
                    PlayerPrefs.SetString("reputationPrice21", (BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25")), BigInteger.Parse("10"))).ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));

                    PlayerPrefs.SetString("reputationBenifit21", "5KBB");
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);

                    // Step-1 total, twice the step-0 value.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");

                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    PlayerPrefs.SetString("belowPacketLabel", "Professional");
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));

                    PlayerPrefs.SetString("gamescore", mynumber.ToString());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    // Final step: "-" and counter 3 are saved together, so the price is not parsed
                    // on later clicks.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");

                    PlayerPrefs.SetString("reputationBenifit21", "Completed");
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Final total for slot 21.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");

                    PlayerPrefs.SetInt("ProfessionalClick", 3);
                    // Opens slot 22 by setting its lock key to 1.
                    PlayerPrefs.SetInt("reputationlock22", 1);

                    reputationTransperntBox[22].gameObject.SetActive(true);

                    PlayerPrefs.SetString("reputationLevel22", "0");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // Normalizes slot 22's stored starting price. It must already parse as an
                    // integer, or the exception stops the rest of this step, which has already
                    // saved the payment and counter 3.
                    PlayerPrefs.SetString("reputationPrice22", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"))).ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // Opening benefit text for slot 22, continuing the "KBB" sequence.
                    PlayerPrefs.SetString("reputationBenifit22", "10KBB");
                    reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    reputationLock[22].gameObject.SetActive(false);
                    reputationBenifit[22].gameObject.SetActive(true);

                    // The caption stays on this rank's name after completion.
                    PlayerPrefs.SetString("belowPacketLabel", "Professional");

                }
                else
                {
                    // An unaffordable step only shows the store popup.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
