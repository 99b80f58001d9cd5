using System.Numerics;
using UnityEngine;

// Fills the farm: counts the seconds since the last collect while the farm is unlocked, and earns
// totalhrs per hour of them, up to totalcapacity.
public class FarmTimer : MonoBehaviour {

	public int counterValue;

	void Start () {
		counterValue = PlayerPrefs.GetInt ("farmtime");
		InvokeRepeating ("farmTick", 1, 1);
	}

	void farmTick () {
		if (PlayerPrefs.GetInt ("operationsunlock") == 1) {
			counterValue++;
			PlayerPrefs.SetInt ("farmtime", counterValue);
			BigInteger earned = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) * counterValue / 3600;
			BigInteger capacity = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));
			PlayerPrefs.SetString ("earnedvalue", (earned > capacity ? capacity : earned).ToString ());
		}
	}
}
