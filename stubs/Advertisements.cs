// Stand-in for Unity Ads (UnityEngine.Advertisements): plays no video and reports Finished, or the
// result a test has set, to the show options' callback.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		// What the next shows report; a test may set Skipped or Failed.
		public static ShowResult resultForTest = ShowResult.Finished;

		// Placements shown so far, in order.
		public static readonly System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string> ();

		public static bool IsReady (string placementId) { return true; }

		public static void Show (string placementId, ShowOptions options)
		{
			shown.Add (placementId);
			if (options != null && options.resultCallback != null)
				options.resultCallback (resultForTest);
		}
	}
}
