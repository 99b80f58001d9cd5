/*
 * Handles the reward for the customization video ad, the farm popup with its fill bar and
 * collection, and the staged purchases for the first two reputation ranks. All progress lives in
 * PlayerPrefs, and large amounts are stored as decimal strings that are parsed into BigInteger for
 * each calculation and written back as strings. A finished ad unlocks the next customization level
 * in a fixed order and restarts the cdt4 countdown. Collecting the farm moves earnedvalue, plus an
 * optional percentage bonus, into gamescore and levelindicate. StudentClick and JunkieClick each
 * read a stage counter, charge the current price and move one stage forward; the last stage of
 * each rank unlocks the next rank.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Callback for the ad result. On Finished it tests tempCustBtn0 through tempCustBtn20 in order
    /// and acts only on the first flag still 0: it sets that flag's currentlevel key to 1 and the
    /// flag itself to 1, so the next finished ad moves on to the next slot. Flag indexes do not map
    /// to consecutive levels: flags 0–5 map to levels 2–7, flag 6 to level 10, flag 11 to level 18
    /// and flag 16 to level 26. If all 21 flags are already 1, no branch runs, but the objects are
    /// still hidden and the popup shown.
    /// </summary>
    private void HandleCustomizeShowResult (ShowResult result)
    {
        switch (result) {
        case ShowResult.Finished:
            Debug.Log ("Video completed.");
            // Traced on fresh prefs, where PlayerPrefs.GetInt returns 0 for a missing key:
            // tempCustBtn0 reads 0, so currentlevel2 becomes 1 and tempCustBtn0 becomes 1. On the
            // next finished ad, tempCustBtn1 is the first flag at 0, and currentlevel3 is
            // unlocked.
            if (PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
                // Every branch sets customizeShowAdBtn to 0, whichever level it unlocks.
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel2", 1);
                // Every branch gives cdt4 a counter of 3600 and then switches it on, so each
                // reward restarts the same countdown rather than adding to it.
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn0", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel3", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn1", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel4", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn2", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel5", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn3", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel6", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn4", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel7", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn5", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel10", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn6", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel11", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn7", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel12", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn8", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel13", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn9", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel14", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn10", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel18", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn11", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel19", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn12", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel20", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn13", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel21", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn14", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel22", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn15", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel26", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn16", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel27", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn17", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel28", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn18", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel29", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn19", 1);
            } else if (PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
                PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt ("currentlevel30", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt ("tempCustBtn20", 1);
            }

            // Hides every ad-offer object before showing the result popup, so the offer cannot be
            // pressed again while the popup is open.
            for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                customizeShowAdObjects [i].SetActive (false);
            }
            customizePopup.SetActive (true);
            // adBufferTimer is reset to 0 on Finished and Skipped.
            adBufferTimer = 0;
            break;
        // A skipped ad unlocks nothing and leaves every flag unchanged, so the same slot is
        // offered on the next finished ad.
        case ShowResult.Skipped:
            Debug.LogWarning ("Video was skipped.");
            adBufferTimer = 0;
            break;
        // A failed ad only logs. adBufferTimer keeps its current value and no flag changes.
        case ShowResult.Failed:
            Debug.LogError ("Video failed to show.");
            break;
        }
    }
    /// <summary>
    /// Closes the reward popup and then runs the normal customization close path through
    /// CustomizeClose.
    /// </summary>
    public void customizePopupClose ()
    {
        customizePopup.SetActive (false);
        CustomizeClose ();
    }

    /// <summary>
    /// The farm opens only when none of the listed panels, popups or tutorials is active. A click
    /// while any of them is showing does nothing.
    /// </summary>
    public void FarmClick ()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf &&
            !farm.activeSelf && !store.activeSelf && !trophies.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf
            && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf) {

            farm.SetActive (true);
            // The bar is recalculated only when totalcapacity and totalhrs are both above zero,
            // which keeps the division below away from a zero divisor. The earnedvalue,
            // totalcapacity and totalhrs keys must hold numeric strings, because BigInteger.Parse
            // throws on an empty or non-numeric string.
            if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) > BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) > BigInteger.Parse ("0")) {
                // The width is earnedvalue × 125 / totalcapacity, with integer division, so 125
                // means full. Example: earned 30, capacity 100 gives 3750 / 100 = 37.
                BigInteger earnedTimes125 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")), BigInteger.Parse ("125"));
                BigInteger barWidth = BigInteger.Divide (earnedTimes125, BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")));
                // The BigInteger width is cast to int and used as the x scale of the indicator.
                farmindicator.transform.localScale = new UnityEngine.Vector3 ((int)barWidth, 1, 1);

                // At or over capacity, the width is clamped to 125 and earnedvalue is overwritten
                // with totalcapacity, so any excess is dropped before collection. The full
                // notification is shown in that case and hidden otherwise.
                if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"))) {
                    farmindicator.transform.localScale = new UnityEngine.Vector3 (125, 1, 1);
                    PlayerPrefs.SetString ("earnedvalue", PlayerPrefs.GetString ("totalcapacity"));
                    farmNotification.SetActive (true);
                } else {
                    farmNotification.SetActive (false);
                }
            }


        }
        
    }

    public void FarmClose ()
    {
        
        farm.SetActive (false);
    }

    /// <summary>
    /// Closes the farm and opens the operations screen through OperationsClick.
    /// </summary>
    public void increaseFarmClick ()
    {

        farm.SetActive (false);
        OperationsClick ();	
    }

    /// <summary>
    /// Collects the farm earnings into the score and resets the farm cycle.
    /// </summary>
    public void collectFarmClick ()
    {
        farm.SetActive (false);
        // The bonus is computed only while bongBarValue1 is positive, else it is 0.
        // bongPercentageValue1 is a whole percent.
        collectFarmBonus = 0;
        // Example with bongBarValue1 positive, earnedvalue 200 and bongPercentageValue1 15: bonus
        // = 200 × 15 / 100 = 30, so gamescore and levelindicate each rise by 230. Integer division
        // truncates, so earned 7 at 10% gives a bonus of 0.
        if (PlayerPrefs.GetInt ("bongBarValue1") > 0) {
            BigInteger bonusBase = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")), PlayerPrefs.GetInt ("bongPercentageValue1"));
            collectFarmBonus = BigInteger.Divide (bonusBase, BigInteger.Parse ("100"));
        }
        // The same total of earnings plus bonus goes to gamescore and to levelindicate.
        BigInteger newScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + collectFarmBonus;
        PlayerPrefs.SetString ("gamescore", newScore.ToString ());
        // The label is refreshed from the stored string just written, so it shows the unformatted
        // full number.
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
        BigInteger newLevelIndicate = BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + collectFarmBonus;
        PlayerPrefs.SetString ("levelindicate", newLevelIndicate.ToString ());
        // Resets the cdt counter, farmtime and earnedvalue after the amounts are added. Because of
        // this order the earnings are credited once, and the next cycle starts from zero.
        cdt.counterValue = 0;
        PlayerPrefs.SetInt ("farmtime", 0);
        PlayerPrefs.SetString ("earnedvalue", "0");

    }

    /// <summary>
    /// Rank 0 has stages kept in the StudentClick key. At stage 0 a purchase sets level "2",
    /// doubles the price, sets benefit 5 and tatalreput "2". At stage 1 a purchase sets level "3",
    /// replaces the price with "-", marks the rank Completed and unlocks rank 1. At stage 2 or
    /// higher the method does nothing, so the "-" price is never parsed here.
    /// </summary>
    public void StudentClick ()
    {
        if (PlayerPrefs.GetInt ("StudentClick")==0) {

            // The purchase goes through only if gamescore is at least the current price. Otherwise
            // the store popup opens and nothing is charged.
            if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"))) {
                mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"));
                PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
                PlayerPrefs.SetString ("reputationLevel0", "2");
                reputationLevel [0].text = PlayerPrefs.GetString ("reputationLevel0");
                // Example: a price of 100 becomes 200 for the next stage.
                BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0")) * 2;
                PlayerPrefs.SetString ("reputationPrice0", newPrice.ToString ());
                reputationPrice [0].text = Calculations (PlayerPrefs.GetString ("reputationPrice0"));
                PlayerPrefs.SetString ("reputationBenifit0", "5");
                reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0");
                // Hides the first 29 transparent boxes and then shows only this rank's box, so
                // reputationTransperntBox needs at least 29 entries.
                for (int i = 0; i < 29; i++) {
                    reputationTransperntBox [i].gameObject.SetActive (false);
                }
                // tatalreput is overwritten with a fixed value for each stage, not added to.
                PlayerPrefs.SetString ("tatalreput", "2");
                reputationTransperntBox [0].gameObject.SetActive (true);


                // The stage counter advances only after the charge and the label updates, so an
                // unaffordable click leaves the stage unchanged.
                PlayerPrefs.SetInt ("StudentClick", 1);
                PlayerPrefs.SetString ("belowPacketLabel", "Student");

            } else {
                storePopUp.SetActive (true);
            }
        }
       
        else if (PlayerPrefs.GetInt ("StudentClick") == 1 ) {

            if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"))) {
                mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"));
                PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

                PlayerPrefs.SetInt ("StudentClick", 2);

                PlayerPrefs.SetString ("reputationLevel0", "3");
                reputationLevel [0].text = PlayerPrefs.GetString ("reputationLevel0");
                // The completed rank stores "-" as its price, so the price can no longer be parsed
                // as a number. The stage counter of 2 keeps the purchase branches from running
                // again.
                PlayerPrefs.SetString ("reputationPrice0", "-");
                reputationPrice [0].text = PlayerPrefs.GetString ("reputationPrice0");
                PlayerPrefs.SetString ("reputationBenifit0", "Completed");
                reputationBenifit [0].text = PlayerPrefs.GetString ("reputationBenifit0");

                for (int i = 0; i < 29; i++) {
                    reputationTransperntBox [i].gameObject.SetActive (false);
                }
                // Setting reputationlock1 to 1 is the condition JunkieClick checks before it does
                // anything.
                PlayerPrefs.SetInt ("reputationlock1", 1);
                reputationTransperntBox [1].gameObject.SetActive (true);

                PlayerPrefs.SetString ("tatalreput", "5");

                // Rank 1 starts at level "0" with benefit 10, and its lock image is hidden while
                // its benefit label is shown.
                PlayerPrefs.SetString ("reputationLevel1", "0");
                reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");
                // Parses and stores reputationPrice1 again without changing its value, so that key
                // must already hold a numeric price before rank 0 is completed.
                BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
                PlayerPrefs.SetString ("reputationPrice1", nextPrice.ToString ());
                reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));
              
                PlayerPrefs.SetString ("reputationBenifit1", "10");
                reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");

                reputationLock [1].gameObject.SetActive (false);
                reputationBenifit [1].gameObject.SetActive (true);
                PlayerPrefs.SetString ("belowPacketLabel", "Student");

            } else {
                storePopUp.SetActive (true);
            }
        } else {

        }

    }

    /// <summary>
    /// Rank 1 responds only once reputationlock1 is 1. It has three paid stages, kept in
    /// JunkieClick: stage 0 sets level 1, doubles the price, sets benefit 20 and tatalreput "10".
    /// Stage 1 sets level 2, multiplies the price by 2.5, sets benefit 50 and tatalreput "20".
    /// Stage 2 sets level 3, completes the rank and unlocks rank 2. At stage 3 or higher nothing
    /// happens.
    /// </summary>
    public void JunkieClick ()
    {
        if (PlayerPrefs.GetInt ("reputationlock1") == 1) {

            if (PlayerPrefs.GetInt ("JunkieClick")==0) {
                // Each stage checks gamescore against the current reputationPrice1 and opens the
                // store popup if it is short.
                if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
                    mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ()); 
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");


                    PlayerPrefs.SetString ("reputationLevel1", "1");
                    reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");
                    // Example: a price of 150 becomes 300 for stage 1.
                    BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")) * 2;
                    PlayerPrefs.SetString ("reputationPrice1", newPrice.ToString ());
                    reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));



                    PlayerPrefs.SetString ("reputationBenifit1", "20");
                    reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");


                    for (int j = 0; j < 29; j++) {
                        reputationTransperntBox [j].gameObject.SetActive (false);
                    }
                    reputationTransperntBox [1].gameObject.SetActive (true);

                    PlayerPrefs.SetString ("tatalreput", "10");

                    PlayerPrefs.SetInt ("JunkieClick", 1);

                    PlayerPrefs.SetString ("belowPacketLabel", "Junkie");
                } else {
                    storePopUp.SetActive (true);
                }
            } else if (PlayerPrefs.GetInt ("JunkieClick") == 1) {

                if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
                    mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");


                    PlayerPrefs.SetString ("reputationLevel1", "2");
                    reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");
                    // The price is multiplied by 2.5 with integers, as ×25 then ÷10, which
                    // truncates. Example: 300 gives 7500 / 10 = 750, and 301 gives 7525 / 10 =
                    // 752.
                    BigInteger priceTimes25 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")), BigInteger.Parse ("25"));
                    BigInteger newPrice = BigInteger.Divide (priceTimes25, BigInteger.Parse ("10"));
                    PlayerPrefs.SetString ("reputationPrice1", newPrice.ToString ());
                    reputationPrice [1].text = Calculations (PlayerPrefs.GetString ("reputationPrice1"));


                    PlayerPrefs.SetString ("reputationBenifit1", "50");
                    reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");

                    for (int j = 0; j < 29; j++) {
                        reputationTransperntBox [j].gameObject.SetActive (false);
                    }
                    reputationTransperntBox [1].gameObject.SetActive (true);

                    PlayerPrefs.SetString ("tatalreput", "20");

                    PlayerPrefs.SetInt ("JunkieClick", 2);

                    PlayerPrefs.SetString ("belowPacketLabel", "Junkie");
                } else {
                    storePopUp.SetActive (true);
                }
            } else if (PlayerPrefs.GetInt ("JunkieClick") == 2) {
                if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"))) {
                    mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))-BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
                    PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");

                    PlayerPrefs.SetString ("reputationLevel1", "3"); 
                    reputationLevel [1].text = PlayerPrefs.GetString ("reputationLevel1");
                    PlayerPrefs.SetString ("reputationPrice1", "-");
                    reputationPrice [1].text = PlayerPrefs.GetString ("reputationPrice1");

                    PlayerPrefs.SetString ("reputationBenifit1", "Completed");
                    reputationBenifit [1].text = PlayerPrefs.GetString ("reputationBenifit1");

                    // On completion every box is hidden, and only rank 2's box is shown again
                    // after reputationlock2 is set.
                    for (int k = 0; k < 29; k++) {
                        reputationTransperntBox [k].gameObject.SetActive (false);
                    }

                    PlayerPrefs.SetString ("tatalreput", "50");
                    PlayerPrefs.SetInt ("JunkieClick", 3);

                    // Sets reputationlock2 to 1, which unlocks rank 2.
                    PlayerPrefs.SetInt ("reputationlock2", 1);
                    reputationTransperntBox [2].gameObject.SetActive (true);

                    // Rank 2 starts at level "0" with benefit 100, its lock is hidden and its
                    // benefit is shown, as rank 1 was when rank 0 completed.
                    PlayerPrefs.SetString ("reputationLevel2", "0"); 
                    reputationLevel [2].text = PlayerPrefs.GetString ("reputationLevel2");
                    // reputationPrice2 is parsed and stored back unchanged, so it must already
                    // hold a numeric price when rank 1 completes.
                    BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
                    PlayerPrefs.SetString ("reputationPrice2", nextPrice.ToString ());
                    reputationPrice [2].text = Calculations (PlayerPrefs.GetString ("reputationPrice2"));



                    PlayerPrefs.SetString ("reputationBenifit2", "100");
                    reputationBenifit [2].text = PlayerPrefs.GetString ("reputationBenifit2");

                    reputationLock [2].gameObject.SetActive (false);
                    reputationBenifit [2].gameObject.SetActive (true);

                    PlayerPrefs.SetString ("belowPacketLabel", "Junkie");
                } else {
                    storePopUp.SetActive (true);
                }
            } else {

            }
        }
    }
}
