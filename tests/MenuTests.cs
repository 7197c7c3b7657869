/*
 * Checks the menu scene: the timed blink and title tweens, the store links, the Escape popup, and
 * the music kept into Scene1 and dropped on returning. Printed holds the host's output, so URL
 * opens and the banner request are read from it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Play;

public class MenuTests
{
	/// <summary>
	/// Prefixes only: what follows them in the printed line isn't checked.
	/// </summary>
	const string StorePage = "open URL https://play.google.com/store/apps/details?id=";
	const string StoreSearch = "open URL https://play.google.com/store/search?q=";

	[Fact]
	public void MenuBlinksTweensTheTitleAndPlayOpensScene1AfterASecond()
	{
		Start(0);
		// At 0.6 s light and eyes are off and the banner has been requested. By 1.1 s both are on
		// and the title has moved, scaled and turned.
		Run("wait 0.6");
		Assert.Contains("banner requested at BOTTOM", Printed);
		Assert.False(Get("light").activeSelf);
		Assert.False(Get("eyes").activeSelf);
		Run("wait 0.5");
		Assert.True(Get("light").activeSelf);
		Assert.True(Get("eyes").activeSelf);
		Assert.Equal(1.91f, Get("text").transform.localPosition.y, 2);
		Assert.NotEqual(1f, Get("text").transform.localScale.x);
		Assert.NotEqual(0f, Get("play").transform.localEulerAngles.z);

		Run("tap rate", "tap more");
		Assert.Contains(StorePage, Printed);
		Assert.Contains(StoreSearch, Printed);

		// Play starts starpart, and Scene1 loads between 0.9 and 1.1 s after the tap.
		Run("tap play", "wait 0.9");
		Assert.True(Playing("starpart"));
		Assert.Equal("Main", Engine.LoadedScene);
		Run("wait 0.2");
		Assert.Equal("Scene1", Engine.LoadedScene);
	}

	[Fact]
	public void EscapeOpensTheExitPopupNoClosesItAndYesQuits()
	{
		Start(0);
		var exit = Get("Main Camera").GetComponent<ExitPopUp>();
		// Escape shows the popup in one of ExitPopUp's colours and hides the three buttons, so a
		// tap on play loads nothing.
		Run("key Escape");
		GameObject popup = Get("exitpopup");
		Assert.True(popup.activeSelf);
		Assert.Contains(popup.GetComponent<Image>().color, exit.arrayOfColors);
		Assert.All(new[] { "play", "rate", "more" }, button => Assert.False(Get(button).activeSelf));
		Run("tap play");
		Assert.Equal("Main", Engine.LoadedScene);

		Run("tap no");
		Assert.False(popup.activeSelf);
		Assert.All(new[] { "play", "rate", "more" }, button => Assert.True(Get(button).activeSelf));

		// Exactly two URL lines are printed, rate then more. Quit is flagged only on yes.
		Run("key Escape", "tap popup-rate", "tap popup-more");
		Assert.Equal(new[] { "open URL " + exit.RateUs_Android, "open URL " + exit.MoreFun_Android },
			Printed.Split('\n').Where(l => l.StartsWith("open URL")).ToArray());
		Assert.False(Engine.QuitRequested);
		Run("tap yes");
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void MusicIsKeptAcrossScenesAndDroppedOnTheWayBackToTheMenu()
	{
		Start(0);
		GameObject music = Get("bgsound");
		Run("tap play", "wait 1.1");
		Assert.Equal("Scene1", Engine.LoadedScene);
		Assert.True(music);
		Assert.True(music.GetComponent<AudioSource>().isPlaying);

		// Scene 5's play returns to Main. The kept music object is destroyed, leaving just the
		// menu's new bgsound.
		SceneManager.LoadScene(5);
		Run("wait 0.02", "tap play");
		Assert.Equal("Main", Engine.LoadedScene);
		Assert.False(music);
		Assert.Single(Engine.Objects, o => o.name == "bgsound");
	}
}
