using UnityEngine;

// Counts a cooldown down one a second while active; at 0 it stops and writes its finishing value.
public class CountDownTimer : MonoBehaviour {

	public int counterValue;
	public bool activatetimer;
	// What the scene gives it to write when it runs out.
	public string finishKey;
	public int finishValue;

	void Start () {
		InvokeRepeating ("countDown", 1, 1);
	}

	void countDown () {
		if (activatetimer) {
			counterValue--;
			if (counterValue <= 0) {
				counterValue = 0;
				activatetimer = false;
				PlayerPrefs.SetInt (finishKey, finishValue);
			}
		}
	}
}
