using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// Tests share PlayerPrefs and the player loop: they run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts from an empty save and a fresh scene built by the example's own builder, and
// plays as a player would: taps, keys, buttons by name and simulated seconds.
public abstract class Play
{
	protected readonly Scene scene;
	protected readonly GameManager game;

	protected Play ()
	{
		PlayerLoop.Reset ();
		PlayerPrefs.DeleteAll ();
		IAP.resetForTest ();
		Advertisement.resultForTest = ShowResult.Finished;
		scene = Scene.Build ();
		game = scene.game;
	}

	// Runs the first frame, where Start runs, after an optional save set up beforehand.
	protected void Begin () { PlayerLoop.Frame (); }

	protected void Tap (int times = 1)
	{
		for (int i = 0; i < times; i++)
			PlayerLoop.Tap (scene.packet);
	}

	protected static void Wait (float seconds) { PlayerLoop.RunSeconds (seconds); }

	// A button press by name, then the frame that follows it.
	protected void Press (string button)
	{
		typeof(GameManager).GetMethod (button).Invoke (game, null);
		PlayerLoop.Frame ();
	}

	protected static string Saved (string key) { return PlayerPrefs.GetString (key); }

	protected static int SavedInt (string key) { return PlayerPrefs.GetInt (key); }

	protected static void SetScore (string score)
	{
		PlayerPrefs.SetString ("gamescore", score);
	}
}
