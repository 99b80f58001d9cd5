/*
 * Runs a four-step upgrade chain in which each button buys up to three levels of one reputation
 * tier (tiers 22 to 25), paying from the score held in PlayerPrefs. Each method first checks that
 * its tier's lock flag is 1, then uses its own per-tier click counter (0, 1 or 2) to choose which
 * level to buy. Every purchase compares and subtracts BigInteger values parsed from PlayerPrefs
 * strings, then writes the new level, price, benefit text and "tatalreput" back to PlayerPrefs and
 * refreshes the matching UI labels from what was just stored. Buying the third level sets the next
 * tier's lock flag and shows that tier's labels, so the methods only work in order: 22, then 23,
 * 24 and 25.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

/// <summary>
/// Buys the next level of tier 22. It does nothing until "reputationlock22" is 1, and after three
/// purchases its counter is 3, so any later click falls to the default case and changes nothing.
/// </summary>
public void MainstreamSellerClick()
{
  
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a tier that was never
        // unlocked is skipped here.
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
    {
            // The per-tier counter records how many levels were already bought (0 to 2 here),
            // which makes the stored state, not the click count of this session, decide which
            // level a click buys.
            switch (PlayerPrefs.GetInt("MainstreamSellerClick"))
            {

                case 0:
                    // Both "gamescore" and "reputationPrice22" must hold integer strings;
                    // BigInteger.Parse throws on anything else, and it does so before any value
                    // has changed. An equal score is enough to buy.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                    { 
                        // The shared field mynumber holds the remaining score, e.g. score 5000 and
                        // price 1000 leave 4000, which is stored as a string so it survives
                        // restarts.
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", mynumber.ToString());

                    // The label reads the score back from PlayerPrefs, so this has to come after
                    // the SetString above or it would show the old score.
                    gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));


                    PlayerPrefs.SetString("reputationLevel22", "1");
                        reputationLevel[22].text = (PlayerPrefs.GetString("reputationLevel22"));

                        // The first purchase doubles the price the next level costs: a stored
                        // price of 1000 becomes 2000.
                        BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;

                        PlayerPrefs.SetString("reputationPrice22", newPrice.ToString());
                        // The price label goes through Calculations, while the score label shows
                        // the raw digits with a "$ " prefix.
                        reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));


                        // The benefit text is a fixed display string for this level, not a value
                        // computed from the price.
                        PlayerPrefs.SetString("reputationBenifit22", "20KBB");
                        reputationBenifit[22].text = (PlayerPrefs.GetString("reputationBenifit22"));

                        // Hides the transparent boxes for indices 0 to 28, so
                        // reputationTransperntBox needs at least 29 entries, then shows only the
                        // one for the tier just bought.
                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);


                        }
                        reputationTransperntBox[22].gameObject.SetActive(true);
                        // "tatalreput" is overwritten, not added to, with a fixed string for this
                        // tier and level; each later step in the chain writes a larger one.
                        PlayerPrefs.SetString("tatalreput", "10000000000000000000000");
                        // Moving the counter on is what makes the next click run case 1 instead of
                        // buying level 1 again.
                        PlayerPrefs.SetInt("MainstreamSellerClick",1);
                        PlayerPrefs.SetString("belowPacketLabel", "Mainstream Seller");

                    }
                    else
                    {
                        // The player can't afford the level, so the store popup opens and no
                        // stored value or label changes.
                        storePopUp.SetActive(true);
                    }
                    break;
                // Second level: the price read here is the one the first level doubled.
                case 1:
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("reputationLevel22", "2");
                        reputationLevel[22].text = (PlayerPrefs.GetString("reputationLevel22"));

                        // The price grows by 2.5 with integer division, so fractions are dropped:
                        // 2000 becomes 5000, and 333 would become 832 (8325 / 10). Over the three
                        // levels a starting price of 1000 costs 1000 + 2000 + 5000 = 8000 in all.
                        BigInteger priceTimes25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * BigInteger.Parse("25");
                        BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice22", newPrice.ToString());
                        reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                        PlayerPrefs.SetString("reputationBenifit22", "50KBB");
                        reputationBenifit[22].text = (PlayerPrefs.GetString("reputationBenifit22"));

                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);

                        }
                        reputationTransperntBox[22].gameObject.SetActive(true);

                        // Written only after the purchase succeeded; a failed attempt leaves the
                        // earlier value in place.
                        PlayerPrefs.SetString("tatalreput", "20000000000000000000000");

                        PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                        PlayerPrefs.SetString("belowPacketLabel", "Mainstream Seller");
                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                // Third and last level of tier 22. Besides finishing this tier it unlocks tier 23.
                case 2:
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("reputationLevel22", "3");
                        reputationLevel[22].text = (PlayerPrefs.GetString("reputationLevel22"));
                        // The price becomes "-", which BigInteger.Parse can't read; only the
                        // counter moving to 3 below keeps this case from parsing it again.
                        PlayerPrefs.SetString("reputationPrice22", "-");
                        reputationPrice[22].text = (PlayerPrefs.GetString("reputationPrice22"));

                        PlayerPrefs.SetString("reputationBenifit22", "Completed");
                        reputationBenifit[22].text = (PlayerPrefs.GetString("reputationBenifit22"));

                        // All boxes are hidden and the one for tier 22 is not shown again; the box
                        // for tier 23 is shown further down in its place.
                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);

                        }

                        PlayerPrefs.SetString("tatalreput", "50000000000000000000000");

                        PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                        // Setting tier 23's lock flag is the condition DrugTraffickerClick checks,
                        // so tier 23 can't be bought before this runs.
                        PlayerPrefs.SetInt("reputationlock23",1);
                        reputationTransperntBox[23].gameObject.SetActive(true);
                        PlayerPrefs.SetString("reputationLevel23", "0");
                        reputationLevel[23].text = (PlayerPrefs.GetString("reputationLevel23"));
                        // "reputationPrice23" must already hold an integer string when tier 22
                        // finishes, since it is parsed here and written back before its label is
                        // formatted.
                        BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) ;
                        PlayerPrefs.SetString("reputationPrice23", nextPrice.ToString());
                        reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));


                        PlayerPrefs.SetString("reputationBenifit23", "100KBB");
                        reputationBenifit[23].text = (PlayerPrefs.GetString("reputationBenifit23"));

                        // Hides tier 23's lock graphic and shows its benefit text, which is now
                        // set to its level-0 value.
                        reputationLock[23].gameObject.SetActive(false);
                        reputationBenifit[23].gameObject.SetActive(true);
                   

                        PlayerPrefs.SetString("belowPacketLabel", "Mainstream Seller");

                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                // Counter 3 or any value outside 0 to 2 means there is nothing left to buy here,
                // so the click is ignored.
                default:
                    break;
            }
        
    }


}

/// <summary>
/// Buys the next level of tier 23, using the same three-level pattern and keys ending in 23. It
/// only runs once MainstreamSellerClick has finished its third level and set "reputationlock23".
/// </summary>
public void DrugTraffickerClick()
{
        if (PlayerPrefs.GetInt("reputationlock23") == 1)
        {
            // "DrugTraffickerClick" is this tier's own counter and doesn't depend on the tier 22
            // counter.
            switch (PlayerPrefs.GetInt("DrugTraffickerClick"))
            {

                case 0:
                    // The score is compared with tier 23's price; if it is too low, the else
                    // branch opens the store popup and nothing is saved.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                    {
                        // Subtracts the current price before the price is raised below, so the
                        // player pays the old price, not the new one.
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));


                        PlayerPrefs.SetString("reputationLevel23", "1");
                        reputationLevel[23].text = (PlayerPrefs.GetString("reputationLevel23"));

                        // Doubles tier 23's price after the first purchase, the same rule as the
                        // other tiers.
                        BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;

                        PlayerPrefs.SetString("reputationPrice23", newPrice.ToString());
                        reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));


                        PlayerPrefs.SetString("reputationBenifit23", "200KBB");
                        reputationBenifit[23].text = (PlayerPrefs.GetString("reputationBenifit23"));

                        // Clears the highlight on every tier box before showing tier 23's alone.
                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);


                        }
                        reputationTransperntBox[23].gameObject.SetActive(true);
                        // Replaces the stored total with this tier's level-1 value.
                        PlayerPrefs.SetString("tatalreput", "100000000000000000000000");
                        PlayerPrefs.SetInt("DrugTraffickerClick", 1);
                        // The text stored under "belowPacketLabel" is only written here and isn't
                        // shown on any label in this method.
                        PlayerPrefs.SetString("belowPacketLabel", "Drug Trafficker");

                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                // Second level of tier 23, reached only when the counter was set to 1 by a
                // successful first purchase.
                case 1:
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("reputationLevel23", "2");
                        reputationLevel[23].text = (PlayerPrefs.GetString("reputationLevel23"));

                        // Multiplies by 25 and then divides by 10 so the ×2.5 step stays in whole
                        // numbers: 4000 gives 100000 / 10 = 10000.
                        BigInteger priceTimes25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * BigInteger.Parse("25");
                        BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice23", newPrice.ToString());
                        reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                        PlayerPrefs.SetString("reputationBenifit23", "500KBB");
                        reputationBenifit[23].text = (PlayerPrefs.GetString("reputationBenifit23"));

                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);

                        }
                        reputationTransperntBox[23].gameObject.SetActive(true);

                        PlayerPrefs.SetString("tatalreput", "200000000000000000000000");

                        // Advances to the final level.
                        PlayerPrefs.SetInt("DrugTraffickerClick", 2);
                        PlayerPrefs.SetString("belowPacketLabel", "Drug Trafficker");
                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                // Final level of tier 23; when it succeeds, tier 24 is opened for
                // DopePeddlerClick.
                case 2:
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("reputationLevel23", "3");
                        reputationLevel[23].text = (PlayerPrefs.GetString("reputationLevel23"));
                        // Marks the tier as finished with "-" in place of a number; this key must
                        // not reach BigInteger.Parse again while the counter is 3.
                        PlayerPrefs.SetString("reputationPrice23", "-");
                        reputationPrice[23].text = (PlayerPrefs.GetString("reputationPrice23"));

                        PlayerPrefs.SetString("reputationBenifit23", "Completed");
                        reputationBenifit[23].text = (PlayerPrefs.GetString("reputationBenifit23"));

                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);

                        }

                        // The counter is set to 3 before tier 24's keys are written, but this
                        // whole block runs in one call, so the order only matters if a line below
                        // throws.
                        PlayerPrefs.SetInt("DrugTraffickerClick", 3);
                        // The flag DopePeddlerClick checks before it does anything.
                        PlayerPrefs.SetInt("reputationlock24", 1);
                        PlayerPrefs.SetString("tatalreput", "500000000000000000000000");
                        reputationTransperntBox[24].gameObject.SetActive(true);
                        PlayerPrefs.SetString("reputationLevel24", "0");
                        reputationLevel[24].text = (PlayerPrefs.GetString("reputationLevel24"));
                        // Tier 24's starting price has to be stored as an integer string already;
                        // a missing or non-numeric value throws here after the tier 23 changes
                        // have been saved.
                        BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("reputationPrice24", nextPrice.ToString());
                        reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));


                        PlayerPrefs.SetString("reputationBenifit24", "1MBB");
                        reputationBenifit[24].text = (PlayerPrefs.GetString("reputationBenifit24"));

                        // Swaps tier 24's lock graphic for its benefit label so the newly opened
                        // tier shows as buyable.
                        reputationLock[24].gameObject.SetActive(false);
                        reputationBenifit[24].gameObject.SetActive(true);
                   
                        PlayerPrefs.SetString("belowPacketLabel", "Drug Trafficker");


                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                default:
                    break;
            }

        }

}

/// <summary>
/// Buys the next level of tier 24 with keys ending in 24, in the same three steps. It needs
/// "reputationlock24", which only DrugTraffickerClick's final level sets.
/// </summary>
public void DopePeddlerClick()
{
        if (PlayerPrefs.GetInt("reputationlock24") == 1)
        {
            // A counter of 0 means the tier is open but not yet bought; GetInt also gives 0 when
            // the key was never saved.
            switch (PlayerPrefs.GetInt("DopePeddlerClick"))
            {

                case 0:
                    // The current tier 24 price is parsed twice, once for the comparison and once
                    // for the subtraction, both from the stored string.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));


                        PlayerPrefs.SetString("reputationLevel24", "1");
                        reputationLevel[24].text = (PlayerPrefs.GetString("reputationLevel24"));

                        // After level 1 the price doubles, e.g. 10000 becomes 20000.
                        BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;

                        PlayerPrefs.SetString("reputationPrice24", newPrice.ToString());
                        reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));


                        PlayerPrefs.SetString("reputationBenifit24", "2MBB");
                        reputationBenifit[24].text = (PlayerPrefs.GetString("reputationBenifit24"));

                        // The 29-box loop runs before the tier 24 box is turned back on, so this
                        // tier is left highlighted.
                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);


                        }
                        reputationTransperntBox[24].gameObject.SetActive(true);
                        // Overwrites the stored total with tier 24's level-1 value.
                        PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
                        PlayerPrefs.SetInt("DopePeddlerClick", 1);
                        PlayerPrefs.SetString("belowPacketLabel", "Dope Peddler");

                    }
                    else
                    {
                        // When funds are short the only effect is the popup; the counter stays at
                        // 0, so the next click tries level 1 again.
                        storePopUp.SetActive(true);
                    }
                    break;
                // Second level of tier 24.
                case 1:
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("reputationLevel24", "2");
                        reputationLevel[24].text = (PlayerPrefs.GetString("reputationLevel24"));

                        // Raises the price by 2.5 with truncating integer division: 20000 becomes
                        // 50000.
                        BigInteger priceTimes25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * BigInteger.Parse("25");
                        BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice24", newPrice.ToString());
                        reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                        PlayerPrefs.SetString("reputationBenifit24", "5MBB");
                        reputationBenifit[24].text = (PlayerPrefs.GetString("reputationBenifit24"));

                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);

                        }
                        reputationTransperntBox[24].gameObject.SetActive(true);

                        PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");

                        // Moves the counter to 2, so the next successful click finishes this tier.
                        PlayerPrefs.SetInt("DopePeddlerClick", 2);
                        PlayerPrefs.SetString("belowPacketLabel", "Dope Peddler");
                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                // Final level of tier 24, which unlocks tier 25.
                case 2:
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("reputationLevel24", "3");
                        reputationLevel[24].text = (PlayerPrefs.GetString("reputationLevel24"));
                        // After "-" is stored, the price label shows it as plain text and doesn't
                        // pass it through Calculations.
                        PlayerPrefs.SetString("reputationPrice24", "-");
                        reputationPrice[24].text = (PlayerPrefs.GetString("reputationPrice24"));

                        PlayerPrefs.SetString("reputationBenifit24", "Completed");
                        reputationBenifit[24].text = (PlayerPrefs.GetString("reputationBenifit24"));

                        // Hides every box; the box shown afterwards belongs to tier 25, not tier
                        // 24.
                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);

                        }

                        PlayerPrefs.SetInt("DopePeddlerClick", 3);
                        // Opens tier 25 for FullTimeSupplierClick.
                        PlayerPrefs.SetInt("reputationlock25", 1);
                        PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");
                        reputationTransperntBox[25].gameObject.SetActive(true);
                        PlayerPrefs.SetString("reputationLevel25", "0");
                        reputationLevel[25].text = (PlayerPrefs.GetString("reputationLevel25"));
                        // Reads tier 25's stored starting price, which must be a valid integer
                        // string, and writes it back before its label is formatted.
                        BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("reputationPrice25", nextPrice.ToString());
                        reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));


                        // Sets the benefit text tier 25 shows before its first purchase.
                        PlayerPrefs.SetString("reputationBenifit25", "10MBB");
                        reputationBenifit[25].text = (PlayerPrefs.GetString("reputationBenifit25"));

                        // Hides tier 25's lock graphic and shows its benefit label.
                        reputationLock[25].gameObject.SetActive(false);
                        reputationBenifit[25].gameObject.SetActive(true);

                        PlayerPrefs.SetString("belowPacketLabel", "Dope Peddler");

                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                default:
                    break;
            }

        }

}

/// <summary>
/// Buys the next level of tier 25, the last tier handled here, with keys ending in 25. It runs only
/// once DopePeddlerClick's final level has set "reputationlock25".
/// </summary>
public void FullTimeSupplierClick()
{
        if (PlayerPrefs.GetInt("reputationlock25") == 1)
        {
            // Chooses the level from "FullTimeSupplierClick", which only this method advances.
            switch (PlayerPrefs.GetInt("FullTimeSupplierClick"))
            {

                case 0:
                    // Needs a score at least as large as tier 25's price; both values are parsed
                    // as BigInteger, so very large values compare without overflow.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));


                        PlayerPrefs.SetString("reputationLevel25", "1");
                        reputationLevel[25].text = (PlayerPrefs.GetString("reputationLevel25"));

                        // Level 1 doubles tier 25's price for the next purchase.
                        BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;

                        PlayerPrefs.SetString("reputationPrice25", newPrice.ToString());
                        reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));


                        PlayerPrefs.SetString("reputationBenifit25", "20MBB");
                        reputationBenifit[25].text = (PlayerPrefs.GetString("reputationBenifit25"));

                        // Resets all 29 tier boxes before showing tier 25's.
                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);


                        }
                        reputationTransperntBox[25].gameObject.SetActive(true);
                        // Stores tier 25's level-1 total, replacing the tier 24 value.
                        PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
                        PlayerPrefs.SetInt("FullTimeSupplierClick", 1);
                        PlayerPrefs.SetString("belowPacketLabel", "Full Time Supplier");

                    }
                    else
                    {
                        // Not enough score: the popup opens and the tier stays at its current
                        // level.
                        storePopUp.SetActive(true);
                    }
                    break;
                // Second level of tier 25.
                case 1:
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("reputationLevel25", "2");
                        reputationLevel[25].text = (PlayerPrefs.GetString("reputationLevel25"));

                        // ×25 then ÷10 gives ×2.5 in integers, e.g. 100000 becomes 250000.
                        BigInteger priceTimes25 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * BigInteger.Parse("25");
                        BigInteger newPrice = BigInteger.Divide(priceTimes25, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice25", newPrice.ToString());
                        reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                        PlayerPrefs.SetString("reputationBenifit25", "50MBB");
                        reputationBenifit[25].text = (PlayerPrefs.GetString("reputationBenifit25"));

                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);

                        }
                        reputationTransperntBox[25].gameObject.SetActive(true);

                        PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");

                        // One more successful purchase finishes tier 25.
                        PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
                        PlayerPrefs.SetString("belowPacketLabel", "Full Time Supplier");
                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                // Final level of tier 25; it marks the tier as finished and opens tier 26.
                case 2:
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                    {
                        mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                        PlayerPrefs.SetString("gamescore", mynumber.ToString());

                        gameScoreLabel.text = "$ " + (PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("reputationLevel25", "3");
                        reputationLevel[25].text = (PlayerPrefs.GetString("reputationLevel25"));
                        // Stores "-" as the finished price; with the counter at 3 this value is
                        // never parsed again here.
                        PlayerPrefs.SetString("reputationPrice25", "-");
                        reputationPrice[25].text = (PlayerPrefs.GetString("reputationPrice25"));

                        PlayerPrefs.SetString("reputationBenifit25", "Completed");
                        reputationBenifit[25].text = (PlayerPrefs.GetString("reputationBenifit25"));

                        for (int i = 0; i < 29; i++)
                        {

                            reputationTransperntBox[i].gameObject.SetActive(false);

                        }

                        // Writes the last and largest total set in this chain.
                        PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");

                        PlayerPrefs.SetInt("FullTimeSupplierClick", 3);
                        // Sets tier 26's lock flag, which another button's handler can then check.
                        PlayerPrefs.SetInt("reputationlock26", 1);
                        reputationTransperntBox[26].gameObject.SetActive(true);
                        PlayerPrefs.SetString("reputationLevel26", "0");
                        reputationLevel[26].text = (PlayerPrefs.GetString("reputationLevel26"));
                        // Tier 26's price key must already hold an integer string or this purchase
                        // throws after tier 25's changes have been saved.
                        BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                        PlayerPrefs.SetString("reputationPrice26", nextPrice.ToString());
                        reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));


                        PlayerPrefs.SetString("reputationBenifit26", "100MBB");
                        reputationBenifit[26].text = (PlayerPrefs.GetString("reputationBenifit26"));

                        // Shows tier 26 as open by hiding its lock graphic and showing its benefit
                        // label.
                        reputationLock[26].gameObject.SetActive(false);
                        reputationBenifit[26].gameObject.SetActive(true);


                        PlayerPrefs.SetString("belowPacketLabel", "Full Time Supplier");

                    }
                    else
                    {
                        storePopUp.SetActive(true);
                    }
                    break;
                // Once tier 25 is finished, further clicks land here and do nothing.
                default:
                    break;
            }

        }

}

}
