/*
 * Checks the text of the HUD labels: the bonus tails that come from bong bar levels, the level as
 * a digit count, and the shortening of large numbers with rank suffixes.
 */
using UnityEngine;
using Xunit;

public class HudTests : Play
{
	[Fact]
	public void LabelsShowTheBongBarBonusOfEachLevel ()
	{
		Begin ();
		// The bonus percent for bar levels 1 to 4; level 0 adds no tail at all.
		string[] bonus = { "", "5", "10", "15", "20" };
		for (int level = 0; level <= 4; level++) {
			// All seven bars, 0 to 6, are set to the same level, so every label shows its bonus
			// together.
			for (int bar = 0; bar <= 6; bar++)
				PlayerPrefs.SetInt ("bongBarValue" + bar, level);
			PlayerLoop.Frame ();
			string tail = level == 0 ? "" : " + " + bonus [level] + " % ";
			Assert.Equal ("$ 1" + tail, game.weedPerClickLabel.text);
			Assert.Equal ("$ 0 / 1K" + tail, game.farmTotalCapacity.text);
			Assert.Equal ("$ 100/Hr" + (level == 0 ? "" : "\n+ " + bonus [level] + " %"), game.farmTotalHours.text);
			Assert.Equal ("$ 0/Sec" + (level == 0 ? "" : " + " + bonus [level] + "%"), game.territoryLabel.text);
			// Prestige price object 6 is shown only while the bar level is below 4.
			Assert.Equal (level < 4, game.PrestigepriceObjects [6].activeSelf);
		}
	}

	[Fact]
	public void LevelIsTheNumberOfDigitsEarned ()
	{
		Begin ();
		Assert.Equal ("1", game.gameLevelLabel.text);
		// "99" has two digits, so the level shows 2.
		PlayerPrefs.SetString ("levelindicate", "99");
		PlayerLoop.Frame ();
		Assert.Equal ("2", game.gameLevelLabel.text);
		PlayerPrefs.SetString ("levelindicate", "123456789012");
		PlayerLoop.Frame ();
		Assert.Equal ("12", game.gameLevelLabel.text);
	}

	[Fact]
	public void NumbersAreShortenedWithTheRankSuffixes ()
	{
		Begin ();
		// Each suffix is a thousand times the last: K, M and B, then B is appended, up to BBBB at
		// 10^36.
		string[] suffix = { "K", "M", "B", "KB", "MB", "BB", "KBB", "MBB", "BBB", "KBBB", "MBBB", "BBBB" };
		for (int step = 0; step < suffix.Length; step++) {
			// Step s writes 1 followed by 3s+3 zeros. For example, step 0 gives 1000, shown as
			// "1K", and step 11 gives 10^36, shown as "1BBBB".
			PlayerPrefs.SetString ("tatalreput", "1" + new string ('0', 3 * step + 3));
			PlayerLoop.Frame ();
			Assert.Equal ("$ 1" + suffix [step], game.weedPerClickLabel.text);
		}
		// Values below 1K stay as they are. 1999 shows "1.9K", which truncates rather than rounds.
		// Values past 10^36 keep BBBB with a longer head, so 10^38 shows "100BBBB". An empty value
		// shows nothing after "$ ".
		string[][] cases = {
			new[] { "999", "999" }, new[] { "1500", "1.5K" }, new[] { "1999", "1.9K" }, new[] { "2000000", "2M" },
			new[] { "100000000000000000000000000000000000000", "100BBBB" },
			new[] { "1250000000000000000000000000000000000000", "1250BBBB" }, new[] { "", "" },
		};
		foreach (string[] c in cases) {
			PlayerPrefs.SetString ("tatalreput", c [0]);
			PlayerLoop.Frame ();
			Assert.Equal ("$ " + c [1], game.weedPerClickLabel.text);
		}
		PlayerPrefs.SetString ("belowPacketLabel", "Drug Baron");
		PlayerLoop.Frame ();
		Assert.Equal ("Drug Baron", game.bigneerLabel.text);
	}
}
