/*
 * Buys the ranks in reputation slots 2 to 5. Each is a click handler that keeps all its state in
 * PlayerPrefs, with money and prices stored as decimal strings. A handler acts only while its
 * slot's reputationlockN flag is 1. It then reads its own click counter (0, 1 or 2) to pick one of
 * three purchase stages, and a counter of 3 or any other value makes the click do nothing. Each
 * stage pays the current reputationPriceN out of gamescore, sets the level, reprices the slot,
 * rewrites the benefit, tatalreput and belowPacketLabel strings, moves the highlight box and
 * advances the counter. The third stage marks the slot complete and sets the next slot's lock
 * flag, so each handler stays inert until the one before it finishes.
 */
using UnityEngine;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Slot 2 handler; every write below is skipped unless reputationlock2 is exactly 1.
	/// </summary>
	public void LocalHippyClick() {
		
		if(PlayerPrefs.GetInt("reputationlock2") == 1)
		{	
			

			// LocalHippyClick counts bought stages: 0 before the first purchase, 3 once the slot
			// is complete; any value outside 0 to 2 falls through every branch.
			if(PlayerPrefs.GetInt ("LocalHippyClick")==0)
			{
				// Both keys must hold decimal integer strings or BigInteger.Parse throws.
				// Comparing before subtracting keeps gamescore from going negative as long as the
				// price is not negative.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					// The difference lands in the class field mynumber rather than a local and is
					// then written back as the new gamescore string.
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
					//Levelling
					PlayerPrefs.SetString("reputationLevel2","1");		
					reputationLevel[2].text=PlayerPrefs.GetString("reputationLevel2");
					
					//PRICE
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))*2;
					PlayerPrefs.SetString("reputationPrice2",newPrice.ToString());
					// Only the price is passed through Calculations for display; level and benefit
					// strings are shown exactly as stored.
					reputationPrice[2].text=Calculations(PlayerPrefs.GetString("reputationPrice2"));
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit2","200");
					reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				reputationTransperntBox[2].gameObject.SetActive(true);
				
				
				// tatalreput is overwritten with a fixed value for the stage, never added to: slot
				// 2 uses 100, 200 and 500, and each later slot uses ten times the values of the
				// one before.
				PlayerPrefs.SetString ("tatalreput","100");
				// Advancing the counter after the purchase is what routes the next click to the
				// second stage.
				PlayerPrefs.SetInt ("LocalHippyClick",1);
				PlayerPrefs.SetString("belowPacketLabel","Local Hippy");
				}
				else
				{
					// Not enough money: only the store popup opens and no PlayerPrefs key changes,
					// so the same stage is offered on the next click.
					storePopUp.SetActive(true);
				}
			}
			else
			if(PlayerPrefs.GetInt ("LocalHippyClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					//Levelling
					PlayerPrefs.SetString("reputationLevel2","2");		
					reputationLevel[2].text=PlayerPrefs.GetString("reputationLevel2");
					
					//PRICE
					BigInteger priceTimes25= BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")),BigInteger.Parse("25"));
					BigInteger newPrice = BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice2",newPrice.ToString());
					reputationPrice[2].text=Calculations(PlayerPrefs.GetString("reputationPrice2"));
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit2","500");
					reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
					reputationTransperntBox[2].gameObject.SetActive(true);	
					
					// Second stage of slot 2 sets tatalreput to 200.
					PlayerPrefs.SetString ("tatalreput","200");
					PlayerPrefs.SetInt ("LocalHippyClick",2);
					PlayerPrefs.SetString("belowPacketLabel","Local Hippy");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else
			if(PlayerPrefs.GetInt ("LocalHippyClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					//Levelling
					PlayerPrefs.SetString("reputationLevel2","3");		
					reputationLevel[2].text=PlayerPrefs.GetString("reputationLevel2");
					
					// After the last stage the price is the non-numeric "-"; no branch here parses
					// it again because the counter becomes 3 below.
					PlayerPrefs.SetString("reputationPrice2","-");
					reputationPrice[2].text=PlayerPrefs.GetString("reputationPrice2");
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit2","Completed");
					reputationBenifit[2].text=PlayerPrefs.GetString("reputationBenifit2");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
					
					
					PlayerPrefs.SetString ("tatalreput","500");
					PlayerPrefs.SetInt ("LocalHippyClick",3);
					// Setting reputationlock3 is what makes InternClick start responding.
					PlayerPrefs.SetInt("reputationlock3",1);
					reputationTransperntBox[3].gameObject.SetActive(true);
					
					// The newly opened slot 3 starts at level 0 and keeps the price already stored
					// for it.
					PlayerPrefs.SetString("reputationLevel3","0");
					reputationLevel[3].text=PlayerPrefs.GetString("reputationLevel3");
					
					// reputationPrice3 must already hold a numeric string, or this parse throws
					// after slot 2's completion has already been written. Parsing and saving it
					// back rewrites it in BigInteger's canonical form, for example without leading
					// zeros.
					BigInteger nextPrice= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("reputationPrice3",nextPrice.ToString());
				
					reputationPrice[3].text=Calculations(PlayerPrefs.GetString("reputationPrice3"));
					
					
					// Sets slot 3's starting benefit text, "1K", which its own first purchase
					// later replaces with "2K".
					PlayerPrefs.SetString("reputationBenifit3","1K");
					reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3");
					
					// Hides the lock overlay and shows the benefit label, so slot 3 now looks
					// purchasable.
					reputationLock[3].gameObject.SetActive(false);
					reputationBenifit[3].gameObject.SetActive(true);
					PlayerPrefs.SetString("belowPacketLabel","Local Hippy");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Slot 3 handler, with the same three stages, gated by the reputationlock3 flag that
	/// LocalHippyClick sets on completion; benefits go 2K, 5K, Completed.
	/// </summary>
	public void InternClick() {
		
		if(PlayerPrefs.GetInt("reputationlock3") == 1)
		{	
			

			if(PlayerPrefs.GetInt ("InternClick")==0)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
					//Levelling
					PlayerPrefs.SetString("reputationLevel3","1");		
					reputationLevel[3].text=PlayerPrefs.GetString("reputationLevel3");
					
					//PRICE
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"))*2;
					PlayerPrefs.SetString("reputationPrice3",newPrice.ToString());
					reputationPrice[3].text=Calculations(PlayerPrefs.GetString("reputationPrice3"));
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit3","2K");
					reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				reputationTransperntBox[3].gameObject.SetActive(true);
				
				
				// tatalreput values for slot 3 are 1000, 2000 and 5000.
				PlayerPrefs.SetString ("tatalreput","1000");
				PlayerPrefs.SetInt ("InternClick",1);
				PlayerPrefs.SetString("belowPacketLabel","Intern");
				}
				else
				{
					// Failed purchase leaves InternClick unchanged, so the stage repeats.
					storePopUp.SetActive(true);
				}
			}
			else
			if(PlayerPrefs.GetInt ("InternClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					//Levelling
					PlayerPrefs.SetString("reputationLevel3","2");		
					reputationLevel[3].text=PlayerPrefs.GetString("reputationLevel3");
					
					//PRICE
					BigInteger priceTimes25= BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")),BigInteger.Parse("25"));
					// Same truncating times 2.5 step: 20000 gives 500000/10 = 50000.
					BigInteger newPrice = BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice3",newPrice.ToString());
					reputationPrice[3].text=Calculations(PlayerPrefs.GetString("reputationPrice3"));
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit3","5K");
					reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
					reputationTransperntBox[3].gameObject.SetActive(true);	
					
					PlayerPrefs.SetString ("tatalreput","2000");
					PlayerPrefs.SetInt ("InternClick",2);
					PlayerPrefs.SetString("belowPacketLabel","Intern");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else
			if(PlayerPrefs.GetInt ("InternClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					//Levelling
					PlayerPrefs.SetString("reputationLevel3","3");		
					reputationLevel[3].text=PlayerPrefs.GetString("reputationLevel3");
					
					// Completed slots show "-" as their price and "Completed" as their benefit.
					PlayerPrefs.SetString("reputationPrice3","-");
					reputationPrice[3].text=PlayerPrefs.GetString("reputationPrice3");
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit3","Completed");
					reputationBenifit[3].text=PlayerPrefs.GetString("reputationBenifit3");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					
					
					PlayerPrefs.SetString ("tatalreput","5000");
					PlayerPrefs.SetInt ("InternClick",3);
					// Sets reputationlock4 to 1, which makes RunnerClick start responding.
					PlayerPrefs.SetInt("reputationlock4",1);
					reputationTransperntBox[4].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("reputationLevel4","0");
					reputationLevel[4].text=PlayerPrefs.GetString("reputationLevel4");
					
					// Round-trips the stored starting price of slot 4; it must be a valid integer
					// string or the parse throws.
					BigInteger nextPrice= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("reputationPrice4",nextPrice.ToString());
				
					reputationPrice[4].text=Calculations(PlayerPrefs.GetString("reputationPrice4"));
					
					
					PlayerPrefs.SetString("reputationBenifit4","10K");
					reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4");
					
					// Slot 4 becomes visible as purchasable: lock hidden, benefit label shown with
					// "10K".
					reputationLock[4].gameObject.SetActive(false);
					reputationBenifit[4].gameObject.SetActive(true);
					PlayerPrefs.SetString("belowPacketLabel","Intern");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
	
	
	
	/// <summary>
	/// Slot 4 handler, gated by reputationlock4 from InternClick; benefits go 20K, 50K, Completed
	/// and tatalreput 10000, 20000, 50000.
	/// </summary>
	public void RunnerClick() {
		
		if(PlayerPrefs.GetInt("reputationlock4") == 1)
		{	
			

			if(PlayerPrefs.GetInt ("RunnerClick")==0)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
					//Levelling
					PlayerPrefs.SetString("reputationLevel4","1");		
					reputationLevel[4].text=PlayerPrefs.GetString("reputationLevel4");
					
					//PRICE
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))*2;
					PlayerPrefs.SetString("reputationPrice4",newPrice.ToString());
					reputationPrice[4].text=Calculations(PlayerPrefs.GetString("reputationPrice4"));
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit4","20K");
					reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				reputationTransperntBox[4].gameObject.SetActive(true);
				
				
				// Fixed reputation total for slot 4 stage one.
				PlayerPrefs.SetString ("tatalreput","10000");
				PlayerPrefs.SetInt ("RunnerClick",1);
				PlayerPrefs.SetString("belowPacketLabel","Runner");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else
			if(PlayerPrefs.GetInt ("RunnerClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					//Levelling
					PlayerPrefs.SetString("reputationLevel4","2");		
					reputationLevel[4].text=PlayerPrefs.GetString("reputationLevel4");
					
					//PRICE
					BigInteger priceTimes25= BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")),BigInteger.Parse("25"));
					// Truncating times 2.5 step, e.g. 100000 gives 2500000/10 = 250000.
					BigInteger newPrice = BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice4",newPrice.ToString());
					reputationPrice[4].text=Calculations(PlayerPrefs.GetString("reputationPrice4"));
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit4","50K");
					reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
					reputationTransperntBox[4].gameObject.SetActive(true);	
					
					// Second stage of slot 4 sets tatalreput to 20000.
					PlayerPrefs.SetString ("tatalreput","20000");
					PlayerPrefs.SetInt ("RunnerClick",2);
					PlayerPrefs.SetString("belowPacketLabel","Runner");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else
			if(PlayerPrefs.GetInt ("RunnerClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					//Levelling
					PlayerPrefs.SetString("reputationLevel4","3");		
					reputationLevel[4].text=PlayerPrefs.GetString("reputationLevel4");
					
					// The price string becomes "-", and since RunnerClick becomes 3 below, this
					// branch never parses it again.
					PlayerPrefs.SetString("reputationPrice4","-");
					reputationPrice[4].text=PlayerPrefs.GetString("reputationPrice4");
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit4","Completed");
					reputationBenifit[4].text=PlayerPrefs.GetString("reputationBenifit4");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
					
					
					// Here the counter and lock flag are written before tatalreput; the order of
					// these three writes has no effect because none of them is read between them.
					PlayerPrefs.SetInt ("RunnerClick",3);
					PlayerPrefs.SetInt("reputationlock5",1);
					PlayerPrefs.SetString ("tatalreput","50000");
					// Highlight moves to the newly opened slot 5.
					reputationTransperntBox[5].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("reputationLevel5","0");
					reputationLevel[5].text=PlayerPrefs.GetString("reputationLevel5");
					
					// reputationPrice5 must already hold a numeric string; the round trip only
					// normalises its text.
					BigInteger nextPrice= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("reputationPrice5",nextPrice.ToString());
				
					reputationPrice[5].text=Calculations(PlayerPrefs.GetString("reputationPrice5"));
					
					
					PlayerPrefs.SetString("reputationBenifit5","100K");
					reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5");
					
					// Slot 5 becomes purchasable with a "100K" benefit label.
					reputationLock[5].gameObject.SetActive(false);
					reputationBenifit[5].gameObject.SetActive(true);
					PlayerPrefs.SetString("belowPacketLabel","Runner");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Slot 5 handler, gated by reputationlock5 from RunnerClick; benefits go 200K, 500K, Completed
	/// and tatalreput 100000, 200000, 500000.
	/// </summary>
	public void ThrusterClick() {
		
		if(PlayerPrefs.GetInt("reputationlock5") == 1)
		{	
			

			if(PlayerPrefs.GetInt ("ThrusterClick")==0)
			{
				// Same affordability test as the other slots: equal amounts are enough, and
				// gamescore may drop to exactly 0.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
				
					//Levelling
					PlayerPrefs.SetString("reputationLevel5","1");		
					reputationLevel[5].text=PlayerPrefs.GetString("reputationLevel5");
					
					//PRICE
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"))*2;
					PlayerPrefs.SetString("reputationPrice5",newPrice.ToString());
					reputationPrice[5].text=Calculations(PlayerPrefs.GetString("reputationPrice5"));
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit5","200K");
					reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				reputationTransperntBox[5].gameObject.SetActive(true);
				
				
				// Fixed reputation total for slot 5 stage one.
				PlayerPrefs.SetString ("tatalreput","100000");
				PlayerPrefs.SetInt ("ThrusterClick",1);
				PlayerPrefs.SetString("belowPacketLabel","Thruster");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else
			if(PlayerPrefs.GetInt ("ThrusterClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					//Levelling
					PlayerPrefs.SetString("reputationLevel5","2");		
					reputationLevel[5].text=PlayerPrefs.GetString("reputationLevel5");
					
					//PRICE
					BigInteger priceTimes25= BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")),BigInteger.Parse("25"));
					// Truncation shows with small odd prices: a price of 7 gives 175/10 = 17, not
					// 17.5.
					BigInteger newPrice = BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice5",newPrice.ToString());
					reputationPrice[5].text=Calculations(PlayerPrefs.GetString("reputationPrice5"));
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit5","500K");
					reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
					reputationTransperntBox[5].gameObject.SetActive(true);	
					
					// Second stage of slot 5 sets tatalreput to 200000.
					PlayerPrefs.SetString ("tatalreput","200000");
					PlayerPrefs.SetInt ("ThrusterClick",2);
					PlayerPrefs.SetString("belowPacketLabel","Thruster");
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else
			if(PlayerPrefs.GetInt ("ThrusterClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
				{
					mynumber= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					//Levelling
					PlayerPrefs.SetString("reputationLevel5","3");		
					reputationLevel[5].text=PlayerPrefs.GetString("reputationLevel5");
					
					// Final stage of slot 5: price "-", benefit "Completed", level 3.
					PlayerPrefs.SetString("reputationPrice5","-");
					reputationPrice[5].text=PlayerPrefs.GetString("reputationPrice5");
					
					//BENIFIT
					PlayerPrefs.SetString("reputationBenifit5","Completed");
					reputationBenifit[5].text=PlayerPrefs.GetString("reputationBenifit5");
					
					//INACTIVE ALPHABOX
					for(int i=0; i<29; i++){
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
					
					
					// Highest tatalreput value set in this code, 500000.
					PlayerPrefs.SetString ("tatalreput","500000");
					PlayerPrefs.SetInt ("ThrusterClick",3);
					// Sets reputationlock6 to 1, opening slot 6; the reputationTransperntBox,
					// reputationLevel, reputationPrice, reputationBenifit and reputationLock
					// arrays must all reach index 6.
					PlayerPrefs.SetInt("reputationlock6",1);
					reputationTransperntBox[6].gameObject.SetActive(true);
					
					PlayerPrefs.SetString("reputationLevel6","0");
					reputationLevel[6].text=PlayerPrefs.GetString("reputationLevel6");
					
					// Slot 6 keeps its stored starting price, which must parse as an integer.
					BigInteger nextPrice= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
					PlayerPrefs.SetString("reputationPrice6",nextPrice.ToString());
				
					reputationPrice[6].text=Calculations(PlayerPrefs.GetString("reputationPrice6"));
					
					
					// Slot 6 starts with benefit text "1M".
					PlayerPrefs.SetString("reputationBenifit6","1M");
					reputationBenifit[6].text=PlayerPrefs.GetString("reputationBenifit6");
					
					// Hiding the lock and showing the benefit makes slot 6 look purchasable,
					// matching the flag set above.
					reputationLock[6].gameObject.SetActive(false);
					reputationBenifit[6].gameObject.SetActive(true);
					PlayerPrefs.SetString("belowPacketLabel","Thruster");
				}
				else
				{
					// Failed final purchase leaves ThrusterClick at 2 and slot 6 still locked.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
