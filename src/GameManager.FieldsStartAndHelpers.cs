/*
 * Holds the game component's scene references and private counters, seeds or reads the save on
 * start, and supplies the tap payout, number formatting, timers and prestige reset. All progress
 * lives in PlayerPrefs, and large amounts are stored as decimal strings: each step parses them to
 * BigInteger, changes them and writes them back. A key must therefore be written by startingValues
 * before anything parses it. Start seeds the save only when it is new, then shows the score and
 * schedules three callbacks a second apart. resetGame reuses startingValues, then clears the
 * per-rank flags and both copies of the farm count.
 */
using System.Collections;
using System.Globalization;
using System.Numerics;
using UnityEngine;
using Prime31;

public partial class GameManager : MonoBehaviour {

	//-------------panels, popups and tutorial------------
	public GameObject Reputation, Territory, Operations, customization, farm, store, trophies, ClaimGift, fbi, commonPopUp;
	public GameObject MagicBallPopUp, inlinewebView, autoclickerPopUp, farmUnlockpopup, fbiGreen, fbiRed, fbiclaimReward;
	public GameObject tutorial, tutorial1, tutorial2, tutoria3, QuitApplication, bongPrestiage, presstigePopUP;
	public GameObject storePopUp, storeWaitPopUp, specialDealPopup, restartGameYesNoPopUp, customizePopup;

	//-------------buttons and icons------------
	public GameObject restartGameDactive, CheatBtnActive, CheatBtnDeactive, storeWatchAdActive, storeWatchAdActiveDeactive;
	public GameObject musicon, musicoff, farmScrollView, farmunlock, farmIcon, farmindicator, farmNotification;
	public GameObject fbiScene1, fbiScene2, fbiScene3, bongMenu, autoClickLife, autoClickLifeOn, autoClickLifeOff;
	public GameObject tutorialHand, magicBallIcon, magicballiconSprite, magicballSprite, myobjectpos1, target;
	public GameObject[] restartGameActive, customizeShowAdObjects, animationPlayClick, PrestigepriceObjects, labels;
	// The falling-money prefab that moneyfallfunction drops while territories pay.
	public GameObject moneyfallObject;

	//-------------labels and sprites------------
	public UILabel gameScoreLabel, gameLevelLabel, weedPerClickLabel, territoryLabel, farmTotalCapacity, farmTotalHours;
	public UILabel bigneerLabel, claimgiftLabel, magicballLabel, prestigelevelLabel, currentpresstigeLabel, targetpresstigeLabel, BongsEarnedLabel;
	public UILabel[] reputationPrice, reputationLevel, reputationBenifit, territoriesPrice, territoriesLevel, territoriesBenifit;
	public UILabel[] OperationsPrice, OperationsLevel, OperationsBenifit;
	public UISprite[] reputationLock, reputationTransperntBox, territoriesTransperntBox, storeTransperntBox, fbicards;

	public AudioClip weedclick;
	public string zoneId, zoneIdcust;
	// cdt fills the farm; cdt3 counts down the magic ball, cdt4 the customize video.
	public FarmTimer cdt;
	public CountDownTimer cdt3, cdt4;

	BigInteger mynumber, mytatalreputmumber, collectFarmBonus;
	int timer, magicballtimer, adBufferTimer, tapautoclickertimer, tapCount, autoclickerPaidsecond;
	bool onlyOncetween, backOnlyonce, magicballbool, moneybool, calimGiftOnce, autoClickerBool;

	void Start () {
		// The "gamescore" key marks a save as started, and startingValues writes it, so this block
		// runs once per save. customizeShowAdBtn is set only here, so a prestige restart leaves it
		// as it was.
		if (!PlayerPrefs.HasKey ("gamescore")) {
			startingValues ();
			PlayerPrefs.SetInt ("customizeShowAdBtn", 1);
		}
		gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
		if (PlayerPrefs.GetInt ("operationsunlock") == 1) {
			farmIcon.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("tutorialHand") == 1) {
			tutorialHand.SetActive (false);
		}
		// A missing key reads as 0, so a save that never recorded the purchase still gets a
		// banner.
		if (PlayerPrefs.GetInt ("purchasednoads") == 0) {
			AdMob.createBanner ();
		}
		InvokeRepeating ("timerFun", 1, 1);
		InvokeRepeating ("magicballFun", 1, 1);
		InvokeRepeating ("BufferTime", 1, 1);
	}

	// The values a new save starts from, and a prestige restart goes back to.
	void startingValues () {
		PlayerPrefs.SetString ("gamescore", "0");
		PlayerPrefs.SetString ("levelindicate", "0");
		PlayerPrefs.SetString ("territorytotal", "0");
		PlayerPrefs.SetString ("earnedvalue", "0");
		PlayerPrefs.SetString ("tatalreput", "1");
		PlayerPrefs.SetString ("totalcapacity", "1000");
		PlayerPrefs.SetString ("totalhrs", "100");
		for (int i = 1; i <= 5; i++) {
			// Ride prices grow a hundredfold per step: i = 1 gives 10^4 ("10000") and i = 5 gives
			// 10^12.
			PlayerPrefs.SetString ("fbiride" + i, BigInteger.Pow (10, 2 * i + 2).ToString ());
		}
		// There are 29 ranks, matching the 29 names in resetGame. For rank 0: reputation price 50,
		// territory price 100 with benefit 1, operation price 1000 with benefit 100. Each later
		// rank multiplies these by 10.
		for (int i = 0; i < 29; i++) {
			PlayerPrefs.SetString ("reputationPrice" + i, (5 * BigInteger.Pow (10, i + 1)).ToString ());
			PlayerPrefs.SetString ("reputationLevel" + i, i == 0 ? "1" : "0");
			PlayerPrefs.SetString ("reputationBenifit" + i, i == 0 ? "2" : "0");
			PlayerPrefs.SetString ("territoriesPrice" + i, (100 * BigInteger.Pow (10, i)).ToString ());
			PlayerPrefs.SetString ("territoriesBenifit" + i, BigInteger.Pow (10, i).ToString ());
			PlayerPrefs.SetString ("territoriesLevel" + i, "0");
			PlayerPrefs.SetString ("operationsPrice" + i, (1000 * BigInteger.Pow (10, i)).ToString ());
			PlayerPrefs.SetString ("operationsBenifit" + i, (100 * BigInteger.Pow (10, i)).ToString ());
			PlayerPrefs.SetString ("operationsLevel" + i, "0");
		}
		PlayerPrefs.SetInt ("reputationlock0", 1);
		PlayerPrefs.SetString ("belowPacketLabel", "");
	}

	// Shows a number of 1000 or more scaled to its largest step of 10^3, one decimal kept when not
	// zero (cut, not rounded): "1500" is "1.5K". Smaller numbers and other text come back as given.
	string Calculations (string value) {
		BigInteger number;
		// NumberStyles.None rejects signs, spaces and separators, so "-5" or " 12" come back
		// unchanged, as does anything under 1000.
		if (!BigInteger.TryParse (value, NumberStyles.None, CultureInfo.InvariantCulture, out number) || number < 1000) {
			return value;
		}
		string[] suffix = { "K", "M", "B", "KB", "MB", "BB", "KBB", "MBB", "BBB", "KBBB", "MBBB", "BBBB" };
		int step = 0;
		BigInteger scale = 1000;
		// Scale stops at the last suffix, so numbers of 10^39 and above keep "BBBB" with a leading
		// part of more than three digits. For "2500000" the loop runs once: scale 10^6, step 1,
		// tenth 25 % 10 = 5, giving "2.5M". For "1999" the tenth is 19990 / 1000 % 10 = 9, giving
		// "1.9K".
		while (step < suffix.Length - 1 && number >= scale * 1000) {
			scale *= 1000;
			step++;
		}
		BigInteger tenth = number * 10 / scale % 10;
		return (number / scale).ToString () + (tenth == 0 ? "" : "." + tenth) + suffix [step];
	}

	// The level is the number of digits of the running total.
	void levelCalucation () {
		// For example, "0" gives level 1 and "12345" gives level 5.
		PlayerPrefs.SetInt ("gamelevel", BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")).ToString ().Length);
	}

	/// <summary>
	/// Returns null when the ray hits nothing; hit is then left at its default.
	/// </summary>
	GameObject ReturnClickedObject (out RaycastHit hit) {
		GameObject clicked = null;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray, out hit)) {
			clicked = hit.collider.gameObject;
		}
		return clicked;
	}

	// Pays one tap on the packet, then takes the tap off the count a second later.
	IEnumerator TapCountfunction () {
		// The bonus is cleared on every tap, so one tap's bonus never carries into the next.
		mytatalreputmumber = 0;
		if (PlayerPrefs.GetInt ("bongBarValue0") > 0) {
			// The bonus is tatalreput × bongPercentageValue0 / 100, truncated. With a percentage
			// of 50, a reputation of 1 gives 0 and a reputation of 10 gives 5.
			BigInteger tapTimesPercent = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")),
			                                              PlayerPrefs.GetInt ("bongPercentageValue0"));
			mytatalreputmumber = BigInteger.Divide (tapTimesPercent, BigInteger.Parse ("100"));
		}
		// The same amount goes into both gamescore and levelindicate, the running total that
		// levelCalucation counts digits of.
		BigInteger addedgamescorevalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
			BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + mytatalreputmumber;
		PlayerPrefs.SetString ("gamescore", addedgamescorevalue.ToString ());
		gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
		BigInteger addedlevelvalue = BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) +
			BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + mytatalreputmumber;
		PlayerPrefs.SetString ("levelindicate", addedlevelvalue.ToString ());
		for (int i = 0; i < animationPlayClick.Length; i++) {
			// Animations still playing are left to finish rather than restarted.
			if (!animationPlayClick [i].GetComponent<UI2DSpriteAnimation> ().isPlaying) {
				animationPlayClick [i].GetComponent<UI2DSpriteAnimation> ().Play ();
			}
		}
		// The floating label is cloned from labels[0] and placed under myobjectpos1 at a fixed
		// local offset.
		GameObject label = (GameObject)Instantiate (labels [0], transform.position, Quaternion.identity);
		label.transform.parent = myobjectpos1.transform;
		label.transform.localScale = new Vector3 (1, 1, 1);
		label.transform.localPosition = new Vector3 (10, -50, 0);

		yield return new WaitForSeconds (1);
		tapCount--;
	}

	// Counts the timed auto-clicker's seconds and ends it after 60.
	void tapautoclicker () {
		tapautoclickertimer++;
		// The counter goes back to 0 and the repeat is cancelled, so a new run starts a full 60
		// calls.
		if (tapautoclickertimer >= 60) {
			PlayerPrefs.SetInt ("autoclicker", 0);
			CancelInvoke ("tapautoclicker");
			autoClickerBool = false;
			tapautoclickertimer = 0;
		}
	}

	// Drops money once a second while territories pay; Update starts it again once they pay again.
	IEnumerator moneyfallfunction () {
		while (BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) > BigInteger.Parse ("0")) {
			// Each coin is destroyed only after the wait, so it lives one second. Clearing
			// moneybool afterwards lets the routine be started again.
			GameObject money = (GameObject)Instantiate (moneyfallObject, transform.position, Quaternion.identity);
			yield return new WaitForSeconds (1);
			Destroy (money);
		}
		moneybool = false;
	}

	void showApplovin () {
		AppLovin.ShowInterstitial ();
	}

	void commonClaimReward () {
		ClaimGift.SetActive (true);
	}

	// A prestige restart: progress goes back to a new save's, purchases, bongs and settings stay.
	void resetGame () {
		startingValues ();
		string[] ranks = { "Student", "Junkie", "LocalHippy", "Intern", "Runner", "Thruster", "DeliveryBoy", "Candyman",
			"Pusher", "Bagman", "SchwagDealer", "StreetCornerSalesman", "EliteSalesman", "FriendlyStranger", "SmallTimeGrower",
			"EliteGrower", "Hustler", "Enterprenur", "Veteran", "WeedConnoisseur", "HighRoller", "Professional", "MainstreamSeller",
			"DrugTrafficker", "DopePeddler", "FullTimeSupplier", "Kingpin", "DrugLord", "DrugBaron" };
		for (int i = 0; i < ranks.Length; i++) {
			PlayerPrefs.SetInt (ranks [i] + "Click", 0);
			// Rank 0 stays unlocked, because startingValues has just set reputationlock0 to 1.
			if (i > 0) {
				PlayerPrefs.SetInt ("reputationlock" + i, 0);
			}
		}
		PlayerPrefs.SetInt ("farmtime", 0);
		// FarmTimer keeps its own count and writes it to "farmtime" on each tick, so zeroing only
		// the key would let the old count return.
		cdt.counterValue = 0;
		PlayerPrefs.SetInt ("firstRestart", 1);
		// A missing level reads as 0, so the first restart makes it 1.
		PlayerPrefs.SetInt ("prestigelevel", PlayerPrefs.GetInt ("prestigelevel") + 1);
		// startingValues has reset gamescore to "0", so the label is refreshed to match.
		gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
	}

	//-------------closing the overlays------------

	public void tutorial1Close () {
		tutorial1.SetActive (false);
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
	}

	public void farmUnlockpopupClose () {
		farmUnlockpopup.SetActive (false);
	}

	public void fbiClose () {
		fbi.SetActive (false);
	}

	public void ClaimGiftClose () {
		ClaimGift.SetActive (false);
	}

	public void QuitApplicationClose () {
		QuitApplication.SetActive (false);
	}

	public void QuitApplicationYes () {
		Application.Quit ();
	}
}
