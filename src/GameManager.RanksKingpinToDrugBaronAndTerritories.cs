/*
 * Runs the purchase buttons for three reputation ranks (slots 26, 27 and 28) and four territories
 * (slots 0 to 3), keeping every balance, level, price and benefit as a string in PlayerPrefs and
 * parsing it to BigInteger for each step. A rank handler reads its own click counter (0, 1 or 2)
 * to pick which of three tiers to sell, then advances that counter. Buying the third tier of slot
 * 26 opens slot 27, and buying the third tier of slot 27 opens slot 28, so the ranks must be
 * bought in that order. Territory handlers have no counter and can be bought any number of times.
 * Every handler follows the same order: check funds, deduct, save, refresh labels from the saved
 * values, then move the highlight box.
 */
using UnityEngine;
using System.Numerics;//to use big numbers(BigInteger)


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing at all, not even the store popup, unless reputationlock26 is 1. The
	/// KingpinClick counter picks the tier: 0 sells tier 1, 1 sells tier 2, 2 sells tier 3. Any
	/// other value, such as 3 after the last tier, falls into the empty else and the click is
	/// ignored.
	/// </summary>
	public void KingpinClick(){
		
		//reputationlock26 is open
		if(PlayerPrefs.GetInt("reputationlock26")==1)
		{       
			
			//first time 
			if(PlayerPrefs.GetInt("KingpinClick")==0)
			{
				// The balance and the price are compared as BigInteger, so values far beyond the
				// range of long still compare correctly. A balance equal to the price is enough to
				// buy.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					// The result goes into the shared mynumber field and is saved straight away,
					// so the next handler reads the new balance from PlayerPrefs and not from the
					// field.
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					// The label is read back from PlayerPrefs after the save, so it always shows
					// the stored balance as a plain digit string, not run through Calculations.
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					
					PlayerPrefs.SetString("reputationLevel26","1");
					reputationLevel[26].text=PlayerPrefs.GetString("reputationLevel26");
					
					BigInteger newPrice;//2017 c# update
					// After tier 1 the price doubles; a price of 1000 becomes 2000, which is what
					// tier 2 will cost.
					newPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))*2;//2017 c# update
					PlayerPrefs.SetString("reputationPrice26",newPrice.ToString());
					// Only the price label goes through Calculations; the level and benefit labels
					// show their stored strings as they are.
					reputationPrice[26].text=Calculations(PlayerPrefs.GetString("reputationPrice26"));
					
					// The benefit is a fixed display string for each tier; nothing here parses it
					// as a number.
					PlayerPrefs.SetString("reputationBenifit26","200MBB");
					reputationBenifit[26].text=PlayerPrefs.GetString("reputationBenifit26");
					
					// The loop hides boxes 0 to 28, so reputationTransperntBox needs at least 29
					// entries or it throws. Then only this rank's box is shown, which leaves
					// exactly one rank highlighted.
					for (int index = 0; index < 29; index ++) 
					{
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					reputationTransperntBox[26].gameObject.SetActive (true);
					
					
					
					// tatalreput is overwritten with a fixed value for this tier and is not added
					// to the old value, so its final value depends only on the last tier bought.
					PlayerPrefs.SetString("tatalreput","100000000000000000000000000");
					// The counter is saved last, and only when the purchase succeeds, so a failed
					// click leaves the tier unchanged and the same tier is offered again.
					PlayerPrefs.SetInt("KingpinClick",1);
					PlayerPrefs.SetString("belowPacketLabel","Kingpin");
					
				}
				else {
					// With too little money nothing is deducted or saved; the only effect is that
					// the store popup opens.
					storePopUp.SetActive(true);
				}
			}
			//second time
			else if(PlayerPrefs.GetInt("KingpinClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					
					PlayerPrefs.SetString("reputationLevel26","2");
					reputationLevel[26].text=PlayerPrefs.GetString("reputationLevel26");
					
					BigInteger priceTimes25,newPrice;//2017 c# update
					// Tier 2 raises the price by 2.5 times in integer arithmetic: multiply by 25,
					// then divide by 10, and BigInteger.Divide drops the remainder. For example
					// 2000 becomes 50000 / 10 = 5000, and an odd price of 3 becomes 75 / 10 = 7.
					priceTimes25=BigInteger.Multiply(BigInteger.Parse( PlayerPrefs.GetString("reputationPrice26")),BigInteger.Parse("25"));//2017 c# update
					newPrice=BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));//2017 c# update
					PlayerPrefs.SetString("reputationPrice26",newPrice.ToString());
					reputationPrice[26].text=Calculations(PlayerPrefs.GetString("reputationPrice26"));
					
					PlayerPrefs.SetString("reputationBenifit26","500MBB");
					reputationBenifit[26].text=PlayerPrefs.GetString("reputationBenifit26");
					
					for (int index = 0; index < 29; index ++) 
					{
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					reputationTransperntBox[26].gameObject.SetActive (true);
					
					
					
					PlayerPrefs.SetString("tatalreput","200000000000000000000000000");
					PlayerPrefs.SetInt("KingpinClick",2);
					PlayerPrefs.SetString("belowPacketLabel","Kingpin");
					
					
					
				}
				else {
					storePopUp.SetActive(true);
				}
			}
			//third time
			else if(PlayerPrefs.GetInt("KingpinClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel26","3");
					reputationLevel[26].text=PlayerPrefs.GetString("reputationLevel26");
					
					// After the last tier the price is stored as "-". No later call in these
					// handlers parses it, because the counter becomes 3 and no branch matches that
					// value.
					PlayerPrefs.SetString("reputationPrice26","-");
					reputationPrice[26].text=PlayerPrefs.GetString("reputationPrice26");
					
					PlayerPrefs.SetString("reputationBenifit26","Completed");
					reputationBenifit[26].text=PlayerPrefs.GetString("reputationBenifit26");
					
					for (int index = 0; index < 29; index ++) 
					{
						// Here every box is hidden and box 26 is not shown again; the box for the
						// newly opened rank 27 is shown a few lines down.
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					
					// This is the last fixed tatalreput value for this rank. The first tier of the
					// next rank overwrites it with a larger value.
					PlayerPrefs.SetString("tatalreput","500000000000000000000000000");
					// Setting the counter to 3 ends this rank; from now on clicks on it do
					// nothing.
					PlayerPrefs.SetInt("KingpinClick",3);
					
					//migrating to Drug Lord
					PlayerPrefs.SetInt("reputationlock27",1);
					// Setting reputationlock27 just above is what lets DrugLordClick pass its
					// gate. Here the rank is shown at level 0 with its box highlighted.
					reputationTransperntBox[27].gameObject.SetActive (true);
					PlayerPrefs.SetString("reputationLevel27","0");
					reputationLevel[27].text=PlayerPrefs.GetString("reputationLevel27");
					
					BigInteger nextPrice ;//2017 c# update
					// The price for rank 27 is not computed here. It is the value already stored
					// under reputationPrice27, parsed and written back unchanged, so it must
					// already hold a number when this tier is bought.
					nextPrice =BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));//2017 c# update
					PlayerPrefs.SetString("reputationPrice27",nextPrice.ToString());
					reputationPrice[27].text=Calculations(PlayerPrefs.GetString("reputationPrice27"));
					
					PlayerPrefs.SetString("reputationBenifit27","1BBB");
					reputationBenifit[27].text=PlayerPrefs.GetString("reputationBenifit27");
					
					
					
					// The lock graphic is hidden and the benefit text is shown, so the next rank
					// now looks purchasable.
					reputationLock[27].gameObject.SetActive (false);
					reputationBenifit[27].gameObject.SetActive (true);
					PlayerPrefs.SetString("belowPacketLabel","Kingpin");
					
					
				}
				else {
					storePopUp.SetActive(true);
				}
			}
			else {
				
			}
		}
		
	}
	
	
	
	
	/// <summary>
	/// Follows the same three-tier pattern as KingpinClick, but for slot 27. It only runs once
	/// KingpinClick has set reputationlock27 to 1, and its own counter is DrugLordClick.
	/// </summary>
	public void DrugLordClick(){
		
		//reputationlock27 is open
		if(PlayerPrefs.GetInt("reputationlock27")==1)
		{       
			
			//first time 
			if(PlayerPrefs.GetInt("DrugLordClick")==0)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					
					PlayerPrefs.SetString("reputationLevel27","1");
					reputationLevel[27].text=PlayerPrefs.GetString("reputationLevel27");
					
					BigInteger newPrice;//2017 c# update
					// After tier 1 the price doubles, just as for slot 26.
					newPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"))*2;//2017 c# update
					PlayerPrefs.SetString("reputationPrice27",newPrice.ToString());
					reputationPrice[27].text=Calculations(PlayerPrefs.GetString("reputationPrice27"));
					
					PlayerPrefs.SetString("reputationBenifit27","2BBB");
					reputationBenifit[27].text=PlayerPrefs.GetString("reputationBenifit27");
					
					for (int index = 0; index < 29; index ++) 
					{
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					reputationTransperntBox[27].gameObject.SetActive (true);
					
					
					
					// The fixed tatalreput values go up from rank to rank, so buying this tier
					// replaces the smaller value left by the last Kingpin tier.
					PlayerPrefs.SetString("tatalreput","1000000000000000000000000000");
					PlayerPrefs.SetInt("DrugLordClick",1);
					PlayerPrefs.SetString("belowPacketLabel","Drug Lord");
					
				}
				else {
					storePopUp.SetActive(true);
				}
			}
			//second time
			else if(PlayerPrefs.GetInt("DrugLordClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					
					PlayerPrefs.SetString("reputationLevel27","2");
					reputationLevel[27].text=PlayerPrefs.GetString("reputationLevel27");
					
					BigInteger priceTimes25,newPrice;//2017 c# update
					// Same times-25, divide-by-10 step as slot 26: a price of 4000 becomes 100000
					// / 10 = 10000, and any remainder is dropped.
					priceTimes25=BigInteger.Multiply(BigInteger.Parse( PlayerPrefs.GetString("reputationPrice27")),BigInteger.Parse("25"));//2017 c# update
					newPrice=BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));//2017 c# update
					PlayerPrefs.SetString("reputationPrice27",newPrice.ToString());
					reputationPrice[27].text=Calculations(PlayerPrefs.GetString("reputationPrice27"));
					
					PlayerPrefs.SetString("reputationBenifit27","5BBB");
					reputationBenifit[27].text=PlayerPrefs.GetString("reputationBenifit27");
					
					for (int index = 0; index < 29; index ++) 
					{
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					reputationTransperntBox[27].gameObject.SetActive (true);
					
					
					
					PlayerPrefs.SetString("tatalreput","2000000000000000000000000000");
					PlayerPrefs.SetInt("DrugLordClick",2);
					PlayerPrefs.SetString("belowPacketLabel","Drug Lord");
					
					
					
				}
				else {
					storePopUp.SetActive(true);
				}
			}
			//third time
			else if(PlayerPrefs.GetInt("DrugLordClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel27","3");
					reputationLevel[27].text=PlayerPrefs.GetString("reputationLevel27");
					
					// "-" marks the rank as finished. It is never parsed again because the counter
					// moves to 3.
					PlayerPrefs.SetString("reputationPrice27","-");
					reputationPrice[27].text=PlayerPrefs.GetString("reputationPrice27");
					
					PlayerPrefs.SetString("reputationBenifit27","Completed");
					reputationBenifit[27].text=PlayerPrefs.GetString("reputationBenifit27");
					
					for (int index = 0; index < 29; index ++) 
					{
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					
					PlayerPrefs.SetString("tatalreput","5000000000000000000000000000");
					PlayerPrefs.SetInt("DrugLordClick",3);
					
					//migrating to Drug baron
					PlayerPrefs.SetInt("reputationlock28",1);
					// This opens slot 28 the same way the last Kingpin tier opens slot 27: the
					// lock flag is set on the line above, the box is shown, and the level is set
					// to 0.
					reputationTransperntBox[28].gameObject.SetActive (true);
					PlayerPrefs.SetString("reputationLevel28","0");
					reputationLevel[28].text=PlayerPrefs.GetString("reputationLevel28");
					
					BigInteger nextPrice ;//2017 c# update
					// Slot 28 starts at whatever price is already stored under reputationPrice28;
					// the round trip through BigInteger leaves it unchanged.
					nextPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));//2017 c# update
					PlayerPrefs.SetString("reputationPrice28",nextPrice.ToString());
					reputationPrice[28].text=Calculations(PlayerPrefs.GetString("reputationPrice28"));
					
					PlayerPrefs.SetString("reputationBenifit28","10BBB");
					reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28");
					
					
					
					// The lock is hidden and the benefit is shown, so slot 28 can now be bought.
					reputationLock[28].gameObject.SetActive (false);
					reputationBenifit[28].gameObject.SetActive (true);
					PlayerPrefs.SetString("belowPacketLabel","Drug Lord");
					
					
					
					
				}
				else {
					storePopUp.SetActive(true);
				}
			}
			else {
				
			}
		}
		
	}
	
	
	
	
	/// <summary>
	/// This is the last rank shown here. It follows the three-tier pattern of the two handlers
	/// above, is gated by reputationlock28, and is counted by DrugBaronClick.
	/// </summary>
	public void DrugBaronClick(){
		
		//reputationlock28 is open
		if(PlayerPrefs.GetInt("reputationlock28")==1)
		{       
			
			//first time 
			if(PlayerPrefs.GetInt("DrugBaronClick")==0)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					
					PlayerPrefs.SetString("reputationLevel28","1");
					reputationLevel[28].text=PlayerPrefs.GetString("reputationLevel28");
					
					BigInteger newPrice;//2017 c# update
					// Doubling after tier 1: a price of 8000 becomes 16000.
					newPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))*2;//2017 c# update
					PlayerPrefs.SetString("reputationPrice28",newPrice.ToString());
					reputationPrice[28].text=Calculations(PlayerPrefs.GetString("reputationPrice28"));
					
					PlayerPrefs.SetString("reputationBenifit28","20BBB");
					reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28");
					
					for (int index = 0; index < 29; index ++) 
					{
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					reputationTransperntBox[28].gameObject.SetActive (true);
					
					
					
					// This tier's fixed tatalreput value replaces any earlier rank's value, as the
					// lines before it do.
					PlayerPrefs.SetString("tatalreput","10000000000000000000000000000");
					PlayerPrefs.SetInt("DrugBaronClick",1);
					PlayerPrefs.SetString("belowPacketLabel","Drug Baron");
					
				}
				else {
					storePopUp.SetActive(true);
				}
			}
			//second time
			else if(PlayerPrefs.GetInt("DrugBaronClick")==1)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					
					PlayerPrefs.SetString("reputationLevel28","2");
					reputationLevel[28].text=PlayerPrefs.GetString("reputationLevel28");
					
					BigInteger priceTimes25,newPrice;//2017 c# update
					// Times 2.5 using integer arithmetic, so 16000 becomes 40000 and an odd price
					// loses its remainder.
					priceTimes25=BigInteger.Multiply(BigInteger.Parse( PlayerPrefs.GetString("reputationPrice28")),BigInteger.Parse("25"));//2017 c# update
					newPrice=BigInteger.Divide(priceTimes25,BigInteger.Parse("10"));//2017 c# update
					PlayerPrefs.SetString("reputationPrice28",newPrice.ToString());
					reputationPrice[28].text=Calculations(PlayerPrefs.GetString("reputationPrice28"));
					
					PlayerPrefs.SetString("reputationBenifit28","50BBB");
					reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28");
					
					for (int index = 0; index < 29; index ++) 
					{
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					reputationTransperntBox[28].gameObject.SetActive (true);
					
					
					
					PlayerPrefs.SetString("tatalreput","20000000000000000000000000000");
					PlayerPrefs.SetInt("DrugBaronClick",2);
					PlayerPrefs.SetString("belowPacketLabel","Drug Baron");
					
					
				}
				else {
					storePopUp.SetActive(true);
				}
			}
			//third time
			else if(PlayerPrefs.GetInt("DrugBaronClick")==2)
			{
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
				{
					mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));//2017 c# update
					PlayerPrefs.SetString("gamescore",mynumber.ToString());
					
					gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
					
					PlayerPrefs.SetString("reputationLevel28","3");
					reputationLevel[28].text=PlayerPrefs.GetString("reputationLevel28");
					
					// The finished rank shows "-" as its price and "Completed" as its benefit,
					// just like the earlier ranks.
					PlayerPrefs.SetString("reputationPrice28","-");
					reputationPrice[28].text=PlayerPrefs.GetString("reputationPrice28");
					
					PlayerPrefs.SetString("reputationBenifit28","Completed");
					reputationBenifit[28].text=PlayerPrefs.GetString("reputationBenifit28");
					
					// Unlike the earlier ranks, the last tier opens no next rank, so every box
					// stays hidden after this loop.
					for (int index = 0; index < 29; index ++) 
					{
						reputationTransperntBox[index].gameObject.SetActive (false);
					}
					
					
					// This is the largest tatalreput value set in these handlers.
					PlayerPrefs.SetString("tatalreput","50000000000000000000000000000");
					// Setting the counter to 3 means no branch matches any more, so further clicks
					// on this rank do nothing.
					PlayerPrefs.SetInt("DrugBaronClick",3);
					PlayerPrefs.SetString("belowPacketLabel","Drug Baron");
					
				}
				else {
					storePopUp.SetActive(true);
				}
			}
			else {
				
			}
		}
		
	}
	
	//=territory zero
	public void MoscowRussiaClick(){
		// Territory 0 has no lock and no tier counter, so it can be bought again as long as the
		// balance covers the price. With too little money only the store popup opens.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
		{
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));//2017 c# update
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			
			gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
			
			
			// The level is stored as a string, parsed, raised by 1 and saved again, so it has no
			// fixed upper limit.
			BigInteger territoriesLvl =BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0"))+BigInteger.Parse("1");//2017 c# update
			PlayerPrefs.SetString("territoriesLevel0",territoriesLvl.ToString());
			territoriesLevel[0].text=PlayerPrefs.GetString("territoriesLevel0");
			
			BigInteger mytotal ;//2017 c# update
			// The running territorytotal gains the benefit as it was before this purchase, so the
			// benefit has to be raised after this line. Example: a total of 100 and a benefit of 5
			// give a total of 105, and then the benefit becomes 6.
			mytotal =BigInteger.Parse(PlayerPrefs.GetString("territorytotal"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));//2017 c# update
			PlayerPrefs.SetString("territorytotal",mytotal.ToString());
			
			BigInteger newBenifit;//2017 c# update
			// For territory 0, each purchase raises its benefit by 1. The other territories use 2,
			// 3 and 16.
			newBenifit =BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"))+BigInteger.Parse("1");//2017 c# update
			PlayerPrefs.SetString("territoriesBenifit0",newBenifit.ToString());
			territoriesBenifit[0].text=Calculations(PlayerPrefs.GetString("territoriesBenifit0"));
			
			BigInteger newPrice;//2017 c# update
			// Each territory purchase doubles its price, so 10 becomes 20 and then 40.
			newPrice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"))*BigInteger.Parse("2");//2017 c# update
			PlayerPrefs.SetString("territoriesPrice0",newPrice.ToString());
			territoriesPrice[0].text=Calculations(PlayerPrefs.GetString("territoriesPrice0"));
			
			// Hides territory boxes 0 to 28, so territoriesTransperntBox needs at least 29
			// entries. Then only the territory just bought is highlighted.
			for (int index = 0; index < 29; index ++) 
			{
				territoriesTransperntBox[index].gameObject.SetActive (false);
			}
			
			territoriesTransperntBox[0].gameObject.SetActive (true);
			
			
		}
		else {
			storePopUp.SetActive(true);
		}
	}
	
	
	//=territory one
	public void SanJoseCostaRicaClick(){
		// Works the same as territory 0, using the keys that end in 1.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
		{
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));//2017 c# update
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			
			gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
			
			
			BigInteger territoriesLvl;//2017 c# update
			territoriesLvl=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1"))+BigInteger.Parse("1");//2017 c# update
			PlayerPrefs.SetString("territoriesLevel1",territoriesLvl.ToString());
			territoriesLevel[1].text=PlayerPrefs.GetString("territoriesLevel1");
			
			BigInteger mytotal ;//2017 c# update
			// Adds the benefit from before this purchase to the total, just as territory 0 does.
			mytotal =BigInteger.Parse(PlayerPrefs.GetString("territorytotal"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));//2017 c# update
			PlayerPrefs.SetString("territorytotal",mytotal.ToString());
			
			BigInteger newBenifit;//2017 c# update
			// Territory 1 raises its benefit by 2 on each purchase: a benefit of 2 is added to the
			// total and then becomes 4.
			newBenifit =BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"))+BigInteger.Parse("2");//2017 c# update
			PlayerPrefs.SetString("territoriesBenifit1",newBenifit.ToString());
			territoriesBenifit[1].text=Calculations(PlayerPrefs.GetString("territoriesBenifit1"));
			
			BigInteger newPrice;//2017 c# update
			newPrice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"))*BigInteger.Parse("2");//2017 c# update
			PlayerPrefs.SetString("territoriesPrice1",newPrice.ToString());
			territoriesPrice[1].text=Calculations(PlayerPrefs.GetString("territoriesPrice1"));
			
			
			for (int index = 0; index < 29; index ++) 
			{
				territoriesTransperntBox[index].gameObject.SetActive (false);
			}
			
			// Only box 1 stays visible after the loop above.
			territoriesTransperntBox[1].gameObject.SetActive (true);
			
			
		}
		else {
			storePopUp.SetActive(true);
		}
	}
	
	
	//=territory 2
	public void LondonUnitedKingdomClick(){
		// This is territory 2, with the same flow; only its keys and its benefit step differ.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
		{
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));//2017 c# update
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			
			gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
			
			
			BigInteger territoriesLvl;//2017 c# update
			territoriesLvl=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2"))+BigInteger.Parse("1");//2017 c# update
			PlayerPrefs.SetString("territoriesLevel2",territoriesLvl.ToString());
			territoriesLevel[2].text=PlayerPrefs.GetString("territoriesLevel2");
			
			BigInteger mytotal ;//2017 c# update
			// The order is the same here: the total gets the old benefit, then the benefit rises.
			mytotal =BigInteger.Parse(PlayerPrefs.GetString("territorytotal"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));//2017 c# update
			PlayerPrefs.SetString("territorytotal",mytotal.ToString());
			
			BigInteger newBenifit;//2017 c# update
			// Territory 2 raises its benefit by 3 on each purchase: 3, then 6, then 9.
			newBenifit =BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"))+BigInteger.Parse("3");//2017 c# update
			PlayerPrefs.SetString("territoriesBenifit2",newBenifit.ToString());
			territoriesBenifit[2].text=Calculations(PlayerPrefs.GetString("territoriesBenifit2"));
			
			BigInteger newPrice;//2017 c# update
			newPrice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"))*BigInteger.Parse("2");//2017 c# update
			PlayerPrefs.SetString("territoriesPrice2",newPrice.ToString());
			territoriesPrice[2].text=Calculations(PlayerPrefs.GetString("territoriesPrice2"));
			
			
			for (int index = 0; index < 29; index ++) 
			{
				territoriesTransperntBox[index].gameObject.SetActive (false);
			}
			
			// Only this territory's box is left highlighted.
			territoriesTransperntBox[2].gameObject.SetActive (true);
			
			
		}
		else {
			storePopUp.SetActive(true);
		}
	}

	//=territory 3
	public void HavanaCubaClick(){
		// This is territory 3, with the same flow as the three territories above.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
		{
			mynumber=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));//2017 c# update
			PlayerPrefs.SetString("gamescore",mynumber.ToString());
			
			gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
			
			
			BigInteger territoriesLvl;//2017 c# update
			territoriesLvl=BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3"))+BigInteger.Parse("1");//2017 c# update
			PlayerPrefs.SetString("territoriesLevel3",territoriesLvl.ToString());
			territoriesLevel[3].text=PlayerPrefs.GetString("territoriesLevel3");
			
			BigInteger mytotal ;//2017 c# update
			mytotal =BigInteger.Parse(PlayerPrefs.GetString("territorytotal"))+BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));//2017 c# update
			PlayerPrefs.SetString("territorytotal",mytotal.ToString());
			
			BigInteger newBenifit;//2017 c# update
			// Territory 3 has the largest benefit step here, 16 per purchase: a benefit of 16 is
			// added to the total and then becomes 32.
			newBenifit =BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"))+BigInteger.Parse("16");//2017 c# update
			PlayerPrefs.SetString("territoriesBenifit3",newBenifit.ToString());
			territoriesBenifit[3].text=Calculations(PlayerPrefs.GetString("territoriesBenifit3"));
			
			BigInteger newPrice;//2017 c# update
			// Its price still only doubles, the same as the other territories.
			newPrice=BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"))*BigInteger.Parse("2");//2017 c# update
			PlayerPrefs.SetString("territoriesPrice3",newPrice.ToString());
			territoriesPrice[3].text=Calculations(PlayerPrefs.GetString("territoriesPrice3"));
			
			
			for (int index = 0; index < 29; index ++) 
			{
				territoriesTransperntBox[index].gameObject.SetActive (false);
			}
			
			territoriesTransperntBox[3].gameObject.SetActive (true);
			
			
		}
		else {
			// With too little money the balance, level, benefit and price are all left unchanged.
			storePopUp.SetActive(true);
		}
	}
	
	
	
	
	
}
