// Stand-in for the Unity Ads service, which can't be had here: no video is ever ready and none
// plays, so rewarded items stay locked. Only a test's own call may make one video ready and say
// how it ends.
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
		static ShowResult? readyVideo;

		public static bool IsReady(string placementId) => readyVideo != null;

		/// <summary>Shows the ready video, if there is one, and reports how it ended.</summary>
		public static void Show(string placementId, ShowOptions options)
		{
			if (readyVideo is ShowResult ending)
			{
				readyVideo = null;
				options.resultCallback?.Invoke(ending);
			}
		}

		/// <summary>For tests only: one video is ready and ends as given when shown.</summary>
		public static void MakeReadyForTest(ShowResult ending) => readyVideo = ending;

		internal static void Reset() => readyVideo = null;
	}
}
