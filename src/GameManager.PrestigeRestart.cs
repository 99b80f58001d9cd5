/*
 * Runs a two-step restart confirmation for 36 numbered tiers and keeps its state in PlayerPrefs
 * keys. A tier button marks its tier pending and shows one shared yes/no popup. The yes handler
 * walks tiers 1 to 36 in order. For each pending tier it calls resetGame, sets a per-tier marker,
 * adds that tier's fixed amount to the stored "totalbongs" integer, shows the amount on a label
 * and clears the flag. The no handler hides the popup and clears every pending flag without
 * awarding anything.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Only hides presstigePopUP and leaves every PlayerPrefs key here unchanged, so any tier
	/// already marked pending stays pending after this runs.
	/// </summary>
	public void presstigePopUPClose()
	{
		presstigePopUP.SetActive(false);
	}
	/// <summary>
	/// Each restart&lt;N&gt;Click opens the shared confirm popup and marks tier N as pending under
	/// "restartYes&lt;N&gt;Click". Nothing is reset or awarded here. That waits for ResetYesClick.
	/// The flag is stored in PlayerPrefs rather than a field, so it is kept across scene loads and
	/// app restarts until ResetYesClick runs the tier or ResetNoClick writes 0.
	/// </summary>
	public void restart1Click()
	{
		// Showing the popup and writing the flag happen in the same call, so the flag is already
		// stored by the time either popup button can be pressed.
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes1Click", 1);
	}
	/// <summary>
	/// Tiers 2 to 36 follow tier 1 exactly and differ only in the number inside the key. Clicking
	/// the same tier twice before answering just writes 1 again, so that tier still pays once.
	/// Clicking a different tier adds a second pending flag beside the first.
	/// </summary>
	public void restart2Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes2Click", 1);
	}
	public void restart3Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes3Click", 1);
	}
	public void restart4Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes4Click", 1);
	}
	public void restart5Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes5Click", 1);
	}
	public void restart6Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes6Click", 1);
	}
	public void restart7Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes7Click", 1);
	}
	public void restart8Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes8Click", 1);
	}
	public void restart9Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes9Click", 1);
	}
	public void restart10Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes10Click", 1);
	}
	public void restart11Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes11Click", 1);
	}
	public void restart12Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes12Click", 1);
	}
	public void restart13Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes13Click", 1);
	}
	public void restart14Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes14Click", 1);
	}
	public void restart15Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes15Click", 1);
	}
	public void restart16Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes16Click", 1);
	}
	public void restart17Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		// The key text must match the key ResetYesClick reads and the key ResetNoClick builds from
		// its loop counter. For tier 17, all three give "restartYes17Click".
		PlayerPrefs.SetInt ("restartYes17Click", 1);
	}
	public void restart18Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes18Click", 1);
	}
	public void restart19Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes19Click", 1);
	}
	public void restart20Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes20Click", 1);
	}
	public void restart21Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes21Click", 1);
	}
	public void restart22Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes22Click", 1);
	}
	public void restart23Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes23Click", 1);
	}
	public void restart24Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes24Click", 1);
	}
	public void restart25Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes25Click", 1);
	}
	public void restart26Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes26Click", 1);
	}
	public void restart27Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes27Click", 1);
	}
	public void restart28Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes28Click", 1);
	}
	public void restart29Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes29Click", 1);
	}
	public void restart30Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes30Click", 1);
	}
	public void restart31Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes31Click", 1);
	}
	public void restart32Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes32Click", 1);
	}
	public void restart33Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes33Click", 1);
	}
	public void restart34Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes34Click", 1);
	}
	public void restart35Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		PlayerPrefs.SetInt ("restartYes35Click", 1);
	}
	public void restart36Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		// Tier 36 is the highest flag the ResetNoClick loop reaches. A tier 37 button would also
		// need a matching block in ResetYesClick and a raised loop bound in ResetNoClick.
		PlayerPrefs.SetInt ("restartYes36Click", 1);
	}
	public void ResetYesClick()
	{
		// The popup is hidden before any tier runs. When no flag is pending, the method ends
		// having only closed it.
		restartGameYesNoPopUp.SetActive(false);
		// Every one of the 36 pending flags is checked in turn, not just the first hit, so each
		// tier still pending runs its own block once. With tiers 2 and 9 both pending,
		// "totalbongs" grows by 20 + 20 = 40 and the label ends on "20". A missing key reads as 0
		// through GetInt, so tiers never clicked are skipped.
		if (PlayerPrefs.GetInt ("restartYes1Click") == 1) 
		{
			// resetGame runs once per pending tier. With two tiers pending it is called twice in
			// one confirmation, and the second call comes after the first tier's award has already
			// been stored.
			resetGame();
			// This "restart1Click" marker is a separate key from the pending "restartYes1Click"
			// flag. It is set to 1, and nothing here reads or clears it, so it stays 1 through
			// later confirmations and declines.
			PlayerPrefs.SetInt ("restart1Click", 1);
			// The total is read after resetGame returns, so the award is added to whatever value
			// that call left in "totalbongs". With 15 stored and no change from resetGame, it
			// becomes 55.
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 40);
			// The label gets a literal equal to the amount just added, not the new total. Changing
			// a tier's award means editing both numbers so they stay in step.
			BongsEarnedLabel.text = "40";
			// Clears the pending flag, so a later confirmation does not run this tier again.
			PlayerPrefs.SetInt ("restartYes1Click", 0);
		}
		// Tier 2 opens a block with the same five steps in the same order as tier 1. Only the tier
		// number in the keys and the amount differ.
		if (PlayerPrefs.GetInt ("restartYes2Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart2Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 20);
			BongsEarnedLabel.text = "20";
			PlayerPrefs.SetInt ("restartYes2Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes3Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart3Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 10);
			BongsEarnedLabel.text = "10";
			PlayerPrefs.SetInt ("restartYes3Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes4Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart4Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 8);
			BongsEarnedLabel.text = "8";
			PlayerPrefs.SetInt ("restartYes4Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes5Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart5Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 5);
			BongsEarnedLabel.text = "5";
			PlayerPrefs.SetInt ("restartYes5Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes6Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart6Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 4);
			BongsEarnedLabel.text = "4";
			PlayerPrefs.SetInt ("restartYes6Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes7Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart7Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 2);
			BongsEarnedLabel.text = "2";
			PlayerPrefs.SetInt ("restartYes7Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes8Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart8Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 1);
			BongsEarnedLabel.text = "1";
			PlayerPrefs.SetInt ("restartYes8Click", 0);
		}
		// The amounts come in groups that never rise within a group. Tiers 1 to 8 pay 40 down to 1
		// and tiers 9 to 15 pay 20 down to 1. Tiers 16, 23 and 30 each start a new group at 30.
		if (PlayerPrefs.GetInt ("restartYes9Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart9Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 20);
			BongsEarnedLabel.text = "20";
			PlayerPrefs.SetInt ("restartYes9Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes10Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart10Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 10);
			BongsEarnedLabel.text = "10";
			PlayerPrefs.SetInt ("restartYes10Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes11Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart11Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 8);
			BongsEarnedLabel.text = "8";
			PlayerPrefs.SetInt ("restartYes11Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes12Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart12Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 6);
			BongsEarnedLabel.text = "6";
			PlayerPrefs.SetInt ("restartYes12Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes13Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart13Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 4);
			BongsEarnedLabel.text = "4";
			PlayerPrefs.SetInt ("restartYes13Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes14Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart14Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 3);
			BongsEarnedLabel.text = "3";
			PlayerPrefs.SetInt ("restartYes14Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes15Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart15Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 1);
			BongsEarnedLabel.text = "1";
			PlayerPrefs.SetInt ("restartYes15Click", 0);
		}
		// Tiers 16 to 22 pay 30, 15, 8, 6, 5, 3 and 1. Clicking all seven and confirming once adds
		// 68 to the total and leaves the label at "1", because tier 22 runs last.
		if (PlayerPrefs.GetInt ("restartYes16Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart16Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 30);
			BongsEarnedLabel.text = "30";
			PlayerPrefs.SetInt ("restartYes16Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes17Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart17Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 15);
			BongsEarnedLabel.text = "15";
			PlayerPrefs.SetInt ("restartYes17Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes18Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart18Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 8);
			BongsEarnedLabel.text = "8";
			PlayerPrefs.SetInt ("restartYes18Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes19Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart19Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 6);
			BongsEarnedLabel.text = "6";
			PlayerPrefs.SetInt ("restartYes19Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes20Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart20Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 5);
			BongsEarnedLabel.text = "5";
			PlayerPrefs.SetInt ("restartYes20Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes21Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart21Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 3);
			BongsEarnedLabel.text = "3";
			PlayerPrefs.SetInt ("restartYes21Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes22Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart22Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 1);
			BongsEarnedLabel.text = "1";
			PlayerPrefs.SetInt ("restartYes22Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes23Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart23Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 30);
			BongsEarnedLabel.text = "30";
			PlayerPrefs.SetInt ("restartYes23Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes24Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart24Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 20);
			BongsEarnedLabel.text = "20";
			PlayerPrefs.SetInt ("restartYes24Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes25Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart25Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 8);
			BongsEarnedLabel.text = "8";
			PlayerPrefs.SetInt ("restartYes25Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes26Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart26Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 6);
			BongsEarnedLabel.text = "6";
			PlayerPrefs.SetInt ("restartYes26Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes27Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart27Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 5);
			BongsEarnedLabel.text = "5";
			PlayerPrefs.SetInt ("restartYes27Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes28Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart28Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 2);
			BongsEarnedLabel.text = "2";
			PlayerPrefs.SetInt ("restartYes28Click", 0);
		}
		// Tiers 28 and 29 both pay 2, the only neighbouring tiers with equal amounts. With both
		// pending, one confirmation adds 4 while the label still shows "2".
		if (PlayerPrefs.GetInt ("restartYes29Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart29Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 2);
			BongsEarnedLabel.text = "2";
			PlayerPrefs.SetInt ("restartYes29Click", 0);
		}
		// Tier 30 starts the last group, which runs from 30 down to 2 over tiers 30 to 36.
		if (PlayerPrefs.GetInt ("restartYes30Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart30Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 30);
			BongsEarnedLabel.text = "30";
			PlayerPrefs.SetInt ("restartYes30Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes31Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart31Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 20);
			BongsEarnedLabel.text = "20";
			PlayerPrefs.SetInt ("restartYes31Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes32Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart32Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 8);
			BongsEarnedLabel.text = "8";
			PlayerPrefs.SetInt ("restartYes32Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes33Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart33Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 7);
			BongsEarnedLabel.text = "7";
			PlayerPrefs.SetInt ("restartYes33Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes34Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart34Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 5);
			BongsEarnedLabel.text = "5";
			PlayerPrefs.SetInt ("restartYes34Click", 0);
		}
		if (PlayerPrefs.GetInt ("restartYes35Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart35Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 4);
			BongsEarnedLabel.text = "4";
			PlayerPrefs.SetInt ("restartYes35Click", 0);
		}
		// As the last block, tier 36 sets the label whenever it is pending, whatever other tiers
		// ran before it in the same call.
		if (PlayerPrefs.GetInt ("restartYes36Click") == 1) 
		{
			resetGame();
			PlayerPrefs.SetInt ("restart36Click", 1);
			PlayerPrefs.SetInt ("totalbongs",  PlayerPrefs.GetInt ("totalbongs") + 2);
			BongsEarnedLabel.text = "2";
			PlayerPrefs.SetInt ("restartYes36Click", 0);
		}
	}
	/// <summary>
	/// Declining clears all 36 pending flags, not just the last tier picked, so choices stacked up
	/// by opening several tiers before answering are all dropped together.
	/// </summary>
	public void ResetNoClick()
	{
		restartGameYesNoPopUp.SetActive(false);
		// The bound i < 37 covers exactly tiers 1 to 36. For i = 12 the key built is
		// "restartYes12Click", the same text restart12Click writes.
		for (int i = 1; i < 37; i++) {
			// Keys that were never set are written as 0 here, and GetInt reads that the same as a
			// missing key, so the yes handler's checks are unaffected. Only pending flags change:
			// "totalbongs" and the "restart<N>Click" markers keep their values.
			PlayerPrefs.SetInt ("restartYes" + i + "Click", 0);
		}
	}
}
