/*
 * Runs the game's purchases, income ticks, bonus icon and menu panels from button clicks and
 * repeated calls. In-app purchase and restore callbacks grant money and set unlock flags, timerFun
 * adds territory income, and magicballFun fades a bonus icon in and out. Persistent state is kept
 * in PlayerPrefs: money values are stored as decimal strings, parsed to BigInteger, changed and
 * written back, and the score label is then refreshed from the stored string. The Customize,
 * Territory, Reputation, Operations, Store and Ranking clicks share one guard and open nothing
 * while any listed panel is active. The rewarded video runs MagicBallClick, then
 * magicBallVideoClick, then HandleShowResult.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Collections;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    public void Deal2Click()
    {
        // The wait popup stays up until the purchase callback runs, and both the success and the
        // failure branch hide it again.
        storeWaitPopUp.SetActive(true);
        string productId = "bestdealpackoiltycoon";

                    // The lambda runs later, when the purchase finishes, so everything below
                    // happens after this method has returned.
                    IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
                    {
                        Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                        if (didSucceed == true)
                        {
                            // Adds 2,000,000 to the stored score. The stored string must be a
                            // plain decimal integer or Parse throws. For example, "500" becomes
                            // "2000500".
                            BigInteger newScore = BigInteger.Parse("2000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", newScore.ToString());
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                            // levelindicate gets the same 2,000,000, so it stays in step with the
                            // money gained here.
                            BigInteger newLevelIndicate = BigInteger.Parse("2000000") + BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                            PlayerPrefs.SetString("levelindicate", newLevelIndicate.ToString());
                            PlayerPrefs.SetInt("noFbiOnpurchase", 1);


                          
                            // The pack also holds the no-ads, auto-clicker and unlock-all rewards,
                            // so each of their flags is set here, just as their own restore
                            // branches in Restoreclick set them.
                            PlayerPrefs.SetInt("purchasednoads", 1);
                            AdMob.destroyBanner();

                            PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                            PlayerPrefs.SetInt("autoclickerlifeon", 1);

                            // Runs for i = 1 to 30, so it sets the keys currentlevel1 through
                            // currentlevel30 to 1.
                            for (var i = 1; i < 31; i++)
                            {
                                PlayerPrefs.SetInt("currentlevel" + i, 1);
                            }
                            claimgiftLabel.text = "Unlocked All Accessories";
                            commonClaimReward();
                            specialDealPopup.SetActive(false);
                            storeWaitPopUp.SetActive(false);

                        }
                        // This is a separate if, not an else, but didSucceed is a bool, so only
                        // one of the two branches runs.
                        if (didSucceed == false)
                        {
                            Debug.Log("purchase error: " + error);
                            storeWaitPopUp.SetActive(false);
                        }
                    });


        

    }

    public void Restoreclick()
    {
        // The callback runs once for each restored product id. The checks use Contains on
        // substrings, so each if is tested on its own and more than one branch could match a
        // single id.
        IAP.restoreCompletedTransactions(productId =>
        {
            Debug.Log("restored purchased product: " + productId);
            // Restoring gives back the unlocks and flags only. No branch adds money, so the
            // 2,000,000 from Deal2Click is not granted again.
            if(productId.Contains("unlockallaccessoriesoiltycoon"))
            {
                for (var i = 1; i < 31; i++)
                {
                    PlayerPrefs.SetInt("currentlevel" + i, 1);
                }
                claimgiftLabel.text = "Unlocked All Accessories";
                commonClaimReward();
            }
            if(productId.Contains("com.vallavex.sheikhoiltycoon.removeads"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
            }
            if (productId.Contains("autoclickerlifeoiltycoon"))
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
            }
            if (productId.Contains("starterpackoiltycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
            }
            // This repeats the flag part of Deal2Click (auto-clicker, no ads, levels 1 to 30)
            // without the score and levelindicate bonus.
            if (productId.Contains("bestdealpackoiltycoon"))
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                for (var i = 1; i < 31; i++)
                {
                    PlayerPrefs.SetInt("currentlevel" + i, 1);
                }
                claimgiftLabel.text = "Unlocked All Accessories";
                commonClaimReward();
            }
        });

        // Runs right away, before any restore callback arrives. It hides boxes 0 to 11 and then
        // shows only box 9, so storeTransperntBox needs at least 12 entries.
        for (int k = 0; k < 12; k++)
        {
            storeTransperntBox[k].gameObject.SetActive(false);
        }

        storeTransperntBox[9].gameObject.SetActive(true);
    }

    /// <summary>
    /// Adds one tick of territory income. The gain is territorytotal plus bongPercentageValue3
    /// percent of it, with integer division. Example: a total of 500 at 20 percent gives 500*20/100
    /// = 100 bonus, so gamescore and levelindicate each rise by 600.
    /// </summary>
    private void timerFun(){
			timer++;
        BigInteger territoryTimesPercent;
        BigInteger territoryBonus;
           territoryTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), PlayerPrefs.GetInt("bongPercentageValue3"));

           // BigInteger.Divide truncates, so a total of 7 at 10 percent gives a bonus of 0, not
           // 0.7.
           territoryBonus = BigInteger.Divide(territoryTimesPercent, BigInteger.Parse("100"));

           BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + territoryBonus;
        PlayerPrefs.SetString("gamescore", newScore.ToString());
        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

            BigInteger newLevelIndicate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + territoryBonus;
        PlayerPrefs.SetString("levelindicate", newLevelIndicate.ToString());
    }

	/// <summary>
	/// Advances a 17-call cycle only while the video is unwatched (magicballshow 0) and the
	/// tutorial is finished. Calls 1 to 3 do nothing, 4 to 10 show and fade the icon in, 11 to 16
	/// fade it out, and 17 resets the counter to 0.
	/// </summary>
	private void magicballFun(){
		if(PlayerPrefs.GetInt ("magicballshow")==0 && PlayerPrefs.GetInt ("didtutorialfinish")==1) 
		{
			magicballtimer++;
			if (magicballtimer > 3 && magicballtimer < 11) 
			{
				magicBallIcon.SetActive (true);
				// onlyOncetween makes the fade-in tween start only on the first call of the 4 to
				// 10 window, not on every call in it.
				if(onlyOncetween == false)
				{
					magicBallIcon.AddComponent<TweenAlpha> ();
					magicBallIcon.GetComponent<TweenAlpha> ().from = 0;
					magicBallIcon.GetComponent<TweenAlpha> ().to = 0.99f;
					magicBallIcon.GetComponent<TweenAlpha> ().duration = 1;
					magicBallIcon.GetComponent<TweenAlpha> ().delay = 0;
					StartCoroutine (this.magicBallIconfunction ());
					onlyOncetween = true;
				}

				// magicballbool makes the sprite animation start once per visible window. The
				// fade-out window clears the flag so the next cycle can play it again.
				if (magicballbool == false) 
				{
					magicballiconSprite.GetComponent<UI2DSpriteAnimation> ().Play ();
					magicballbool = true;
				}
			} 
			// backOnlyonce starts the fade-out once per cycle. magicBallIcon2function then
			// deactivates the icon after 3 seconds.
			if(magicballtimer >= 11&& magicballtimer <17)
			{
				if(backOnlyonce == false)
				{
					magicBallIcon.AddComponent<TweenAlpha> ();
					magicBallIcon.GetComponent<TweenAlpha> ().from = 0.99f;
					magicBallIcon.GetComponent<TweenAlpha> ().to = 0;
					magicBallIcon.GetComponent<TweenAlpha> ().duration = 1;
					magicBallIcon.GetComponent<TweenAlpha> ().delay = 0;
					StartCoroutine (this.magicBallIcon2function ());
					backOnlyonce = true;
				}
				magicballbool = false;
			}
			// Clearing both once-flags here lets the next cycle repeat the fade-in and fade-out.
			if(magicballtimer>=17)
			{
				magicballtimer=0;
				onlyOncetween = false;
				backOnlyonce = false;
			}
		}
	}

	/// <summary>
	/// After the 3-second wait the icon's alpha is pinned at the tween's end value. The TweenAlpha
	/// is then destroyed, so the next AddComponent and GetComponent pair sets up a single new tween
	/// instead of finding the old one first.
	/// </summary>
	IEnumerator magicBallIconfunction() {
		yield return new WaitForSeconds (3F);
		magicBallIcon.GetComponent<UIWidget>().alpha = 0.99f;

		Destroy (magicBallIcon.GetComponent<TweenAlpha> ());
	}

	/// <summary>
	/// Used by both the fade-out in magicballFun and magicBallVideoClick. After 3 seconds it hides
	/// the icon and removes the finished tween.
	/// </summary>
	IEnumerator magicBallIcon2function() {
		yield return new WaitForSeconds (3F);
		magicBallIcon.SetActive (false);

		Destroy (magicBallIcon.GetComponent<TweenAlpha> ());
	}

	public void CustomizeClick ()
	{
        // Opens the customization panel only when none of the listed panels, popups or tutorial
        // steps is active.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false
             && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false
                && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false)
        {
            customization.SetActive(true);
            // Picks the first index from 0 to 20 whose tempCustBtn flag is 0, hides every ad
            // button and shows only that one. Example: flags 0 and 1 set to 1 and flag 2 set to 0
            // shows button 2. If customizeShowAdBtn is not 1, or all 21 flags are nonzero, the
            // buttons keep their current visibility.
            if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                // customizeShowAdObjects must have more entries than the chosen index, up to 21
                // for the last branch.
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[0].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[1].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[2].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[3].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[4].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[5].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[6].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[7].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[8].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[9].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[10].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[11].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[12].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[13].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[14].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[15].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[16].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[17].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[18].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[19].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
            {
                for (int i = 0; i < customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[20].SetActive(true);
            }
        }
    }

    public void CustomizeClose()
    {
        customization.SetActive(false);
    }

    //-------------Teritory------------

    public void TeritoryClick()
    {
        // Same guard as the other menu clicks, so the territory panel never opens on top of
        // another panel.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false
             && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false
                && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false)
        {
            Territory.SetActive(true);
            // Fills 29 rows, indexes 0 to 28. Price and benefit are passed through Calculations,
            // while the level is shown as the raw stored string.
            for (int i = 0; i < 29; i++)
            {
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
                territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
                territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
            }
            // menuclickCount goes up only when the panel actually opens, not when the guard blocks
            // it.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        }
    }


    public void TeritoryClose()
    {
        Territory.SetActive(false);
    }
    //-------------Reputation------------

    public void ReputationClick()
    {
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false
             && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false
                && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false)
        {
            Reputation.SetActive(true);
            // Unlike territories and operations, the reputation benefit is shown as stored,
            // without Calculations.
            for (int i = 0; i < 29; i++)
            {
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
                reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
                reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);
            }
            // This loop runs over reputationLock.Length but also indexes reputationBenifit, so
            // that array needs at least as many entries. A reputationlock value of 1 hides the
            // lock and shows the benefit, and any other value does the reverse.
            for (int j = 0; j < reputationLock.Length; j++)
            {
                if (PlayerPrefs.GetInt("reputationlock" + j) == 1)
                {
                    reputationLock[j].gameObject.SetActive(false);
                    reputationBenifit[j].gameObject.SetActive(true);
                }
                else
                {
                    reputationLock[j].gameObject.SetActive(true);
                    reputationBenifit[j].gameObject.SetActive(false);
                }
            }
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        }
    }

    public void ReputationClose()
    {
        Reputation.SetActive(false);
    }

	/// <summary>
	/// Adds one to the ad cooldown counter on each call. OperationsClick tests the counter, and
	/// both the ad paths and HandleShowResult reset it.
	/// </summary>
	void BufferTime(){
		adBufferTimer++;
	}
    //-------------Operations------------

    public void OperationsClick()
    {
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false
             && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false
                && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false)
        {
            Operations.SetActive(true);
            // operationsunlock 0 shows the unlock prompt instead of the list. The 29 rows below
            // are still filled in either case.
            if (PlayerPrefs.GetInt("operationsunlock") == 0)
            {
                farmScrollView.SetActive(false);
                farmunlock.SetActive(true);
            }
            else
            {
                farmScrollView.SetActive(true);
                farmunlock.SetActive(false);
            }
            for (int i = 0; i < 29; i++)
            {
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
                OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
                OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
            }

            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);

            //--------daily gifts video------

            if (PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer>120)
            {
                // Uses the Unity Ads placement "dailygifts" when it is ready and otherwise tries
                // an AdMob interstitial. The counter is reset even when no interstitial was ready,
                // so another 121 BufferTime calls are needed before the next try.
                if (Advertisement.IsReady("dailygifts"))
                {
                    ShowOptions options = new ShowOptions();
                    Advertisement.Show("dailygifts", options);
                    adBufferTimer = 0;
                }
                else
                {
                    if (AdMob.isInterstitialReady())
                    {
                        AdMob.displayInterstitial();
                    }
                    adBufferTimer = 0;
                }
            }
            //-----------daily gifts video ends-----
        }
    }
       

    public void OperationsClose()
    {
        Operations.SetActive(false);
    }
    //-------------store------------

    public void StoreClick()
    {
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false
             && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false
                && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false)
        {
            store.SetActive(true);

            // The watch-ad button is active only while the magic ball video is unwatched. Once
            // magicballshow is 1, the disabled version is shown instead.
            if (PlayerPrefs.GetInt("magicballshow") == 0)
            {
                storeWatchAdActive.SetActive(true);
                storeWatchAdActiveDeactive.SetActive(false);
            }
            else
            {
                storeWatchAdActive.SetActive(false);
                storeWatchAdActiveDeactive.SetActive(true);
            }

        }
    }

    /// <summary>
    /// Has no open-panel guard. It closes the store popup and the reputation, operations and
    /// territory panels before opening the store over them.
    /// </summary>
    public void StorePopUPClick()
    {
        store.SetActive(true);
        storePopUp.SetActive(false);
        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);
    }


    public void StorePopUPClose()
    {
        storePopUp.SetActive(false);
    }

    public void StoreClose()
    {
        store.SetActive(false);
    }
    //-------------trophies------------

    public void RankingClick()
    {
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false
             && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false
                && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false)
        {
            trophies.SetActive(true);

            // Any music value other than 0 or 1 leaves both toggle objects as they were.
            if (PlayerPrefs.GetInt("music") == 0)
            {
                musicon.SetActive(false);
                musicoff.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("music") == 1)
            {
                musicon.SetActive(true);
                musicoff.SetActive(false);
            }
        }
    }



    public void RankingClose()
    {
        trophies.SetActive(false);
    }

	//-------------MagicBall------------
	public void MagicBallClick()
	{
		// Shows the offer as 10 percent of the current score, using the same integer arithmetic as
		// HandleShowResult. Example: 1234 gives 12340/100 = 123. The payout is worked out again
		// when the video finishes, so income added in between can make it larger than the label.
		if (PlayerPrefs.GetInt ("magicballshow") == 0) {
			MagicBallPopUp.SetActive (true);
			store.SetActive (false);

            BigInteger scoreTimesTen = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger tenPercent = BigInteger.Divide(scoreTimesTen, BigInteger.Parse("100"));

			magicballLabel.text = "Earn $ " + Calculations (tenPercent.ToString ()) + " for Watching!";
			magicballSprite.GetComponent<UI2DSpriteAnimation> ().Play ();
		}
	}

	public void MagicBallVideoClose()
	{
		MagicBallPopUp.SetActive (false);
	}

	/// <summary>
	/// Does nothing once magicballshow is 1. Otherwise it fades out the icon, restarts the icon
	/// cycle, sets cdt3's counterValue to 600 with activatetimer on, closes the popup and plays the
	/// video.
	/// </summary>
	public void magicBallVideoClick()
	{
		if (PlayerPrefs.GetInt ("magicballshow") == 0)
		{
            magicBallIcon.AddComponent<TweenAlpha>();
            magicBallIcon.GetComponent<TweenAlpha>().from = 0.99f;
            magicBallIcon.GetComponent<TweenAlpha>().to = 0;
            magicBallIcon.GetComponent<TweenAlpha>().duration = 1;
            magicBallIcon.GetComponent<TweenAlpha>().delay = 0;
            StartCoroutine(this.magicBallIcon2function());


            magicballtimer = 0;
			cdt3.counterValue = 600;
			cdt3.activatetimer = true;
			MagicBallPopUp.SetActive (false);

            // An empty zone id is turned into null, so Show gets null whether the field was empty
            // or unset.
            if (string.IsNullOrEmpty(zoneId))
            {
                zoneId = null;
            }

            ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResult;
            // Show returns before the video ends. HandleShowResult gets the outcome later, after
            // the steps below have already run.
            Advertisement.Show(zoneId, options);

            // When the store is open, only box 10 of the 12 stays visible, as Restoreclick does
            // with box 9.
            if (store.activeSelf == true)
            {
                for (int i = 0; i < 12; i++)
                {
                    storeTransperntBox[i].gameObject.SetActive(false);
                }
                storeTransperntBox[10].gameObject.SetActive(true);
            }

            // Set right after Show, whatever the result. magicballFun and MagicBallClick stay
            // inactive while it is 1, and StoreClick shows the disabled watch-ad button.
            PlayerPrefs.SetInt("magicballshow", 1);
        }
    }

    /// <summary>
    /// Plays the customize reward video with no guard or once-only flag of its own. The result goes
    /// to HandleCustomizeShowResult.
    /// </summary>
    public void CustomizeVideoClick()
    {
        if (string.IsNullOrEmpty(zoneIdcust))
        {
            zoneIdcust = null;
        }             

        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleCustomizeShowResult;
        Advertisement.Show(zoneIdcust, options);
    }

    /// <summary>
    /// Only a finished video pays out: 10 percent of the score at that moment, added to both
    /// gamescore and levelindicate. A finished or skipped video resets the ad cooldown, but a
    /// failed one leaves it running.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                // Integer division truncates. A score of 9 gives 90/100 = 0, so very small scores
                // earn nothing.
                BigInteger scoreTimesTen = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                BigInteger tenPercent = BigInteger.Divide(scoreTimesTen, BigInteger.Parse("100"));


                BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tenPercent;
                PlayerPrefs.SetString("gamescore", newScore.ToString());
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                BigInteger newLevelIndicate = tenPercent + BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
                PlayerPrefs.SetString("levelindicate", newLevelIndicate.ToString());

                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }
}
