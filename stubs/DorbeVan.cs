// Stand-in for the DorbeVan banner-ad service, which can't be had here: it takes the banner
// positions the scripts name and shows nothing; it prints a request that moves the banner.
using UnityEngine;

public static class DorbeVan
{
	public enum TeldetixAdPostion { BOTTOM, BannerBottom, BannerTop, BottomCenter, bottom }

	static TeldetixAdPostion? requested;

	public static void ShowAddBanner(TeldetixAdPostion position)
	{
		if (requested == position)
			return;
		requested = position;
		Engine.Print("banner requested at " + position + " (nothing is shown)");
	}

	internal static void Reset() => requested = null;
}
