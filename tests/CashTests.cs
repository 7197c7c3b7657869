/*
 * Drives scene 4, the till, through the host's text commands and checks what each step shows. The
 * keypad turns on after tapping of and waiting. It keeps only two digits, and 20 enables =. The
 * notes are then tapped, the cake is bagged, and next loads a scene. Each test starts scene 4 with
 * Carried and reads results back through Get, Shown, ButtonOn and Playing.
 */
using UnityEngine;
using UnityEngine.UI;
using static Play;

public class CashTests
{
	/// <summary>
	/// The till's display is the Text on t1. Digits follow a leading space, and a cleared display
	/// is a lone space.
	/// </summary>
	static string Display => Get("t1").GetComponent<Text>().text;

	/// <summary>
	/// Shared opening: tapping of, then waiting past the three seconds the first test shows the
	/// keys need before they turn on.
	/// </summary>
	static void KeypadOn() => Run("wait 0.3", "tap of", "wait 3.1");

	/// <summary>
	/// Ten digits and clear. All must be on before entry and all off once 20 is entered.
	/// </summary>
	static readonly string[] Keypad = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "clear-btn" };

	[Fact]
	public void EnterTwentyThenPayWithTheNotes()
	{
		Start(4, Carried);
		// None of the five design holders is shown when scene 4 opens this way.
		Assert.All(Enumerable.Range(1, 5), n => Assert.False(Shown("GameObject" + n)));
		Run("wait 0.3");
		Assert.True(Shown("hand0"));
		Assert.True(ButtonOn("of"));
		Run("tap of");
		Assert.False(Shown("of"));
		Assert.False(Playing("gisund"));
		Run("wait 3.1");
		// After the wait, cakelast has moved to local x 0.47, checked to two places.
		Assert.Equal(0.47f, Get("cakelast").transform.localPosition.x, 2);
		Assert.All(Keypad, key => Assert.True(ButtonOn(key)));
		Assert.True(Shown("text1"));

		Run("tap 2", "tap 0");
		Assert.Equal(" 20", Display);
		Assert.True(ButtonOn("="));
		Assert.True(Shown("hand5"));
		Assert.All(Keypad, key => Assert.False(ButtonOn(key)));
		// Tapping = keeps " 20" and hides hand5. The four notes and hand1 then show.
		Run("tap =", "wait 0.1");
		Assert.Equal(" 20", Display);
		Assert.False(Shown("hand5"));
		Assert.All(new[] { "cash3", "cash4", "cash5", "cash6", "hand1" }, note => Assert.True(Shown(note)));

		// Each note tap hides a pair and shows one note in its place: cash3 and cash4 give cash2,
		// and cash5 and cash6 give cash1.
		Run("tap cash3");
		Assert.Equal((false, false, true), (Shown("cash3"), Shown("cash4"), Shown("cash2")));
		Run("tap cash5");
		Assert.Equal((false, false, true), (Shown("cash5"), Shown("cash6"), Shown("cash1")));
		// The cake's collider is still off 3.1 s after payment and back on a second later. A drag
		// before then would not take.
		Run("wait 3.1");
		Assert.False(Shown("slip1"));
		Assert.False(Get("cakelast").GetComponent<BoxCollider>().enabled);
		Run("wait 1");
		Assert.True(Get("cakelast").GetComponent<BoxCollider>().enabled);
	}

	[Fact]
	public void CakeDraggedIntoTheBagShowsTheBoxThenNextOpensScene5()
	{
		Start(4, Carried);
		KeypadOn();
		// Same payment as above, with 4.1 s so the collider is back on before the cake is dropped
		// on the bag.
		Run("tap 2", "tap 0", "tap =", "wait 0.1", "tap cash3", "tap cash5", "wait 4.1");
		Vector3 bag = Get("bag-back").transform.position;
		Run($"drag cakelast {bag.x} {bag.y}");
		Assert.False(Shown("cakelast"));
		Assert.True(Shown("box1"));
		Assert.False(Shown("tag20"));
		Assert.False(Shown("next"));
		// happy plays and next shows only after about a second. s1 stops within the following
		// second.
		Run("wait 1.1");
		Assert.True(Playing("happy"));
		Assert.True(Shown("next"));
		Assert.True(ButtonOn("next"));
		Assert.True(Playing("s1"));
		Run("wait 1");
		Assert.False(Playing("s1"));
		// The load lands a frame after the tap. Scene4 is then loaded with the first holder shown.
		Run("tap next", "wait 0.02");
		Assert.Equal("Scene4", Engine.LoadedScene);
		Assert.True(Shown("GameObject1"));
	}

	[Fact]
	public void WrongFirstDigitKeepsTheHintAndOnlyTwoDigitsCount()
	{
		Start(4, Carried);
		KeypadOn();
		Run("tap 1");
		Assert.Equal(" 1", Display);
		Assert.True(Shown("hand00"));
		// A third digit is dropped: 5 after 1 and 9 leaves " 19". = stays off while 2 is still on.
		Run("tap 9", "tap 5");
		Assert.Equal(" 19", Display);
		Assert.True(Shown("hand00"));
		Assert.False(ButtonOn("="));
		Assert.True(ButtonOn("2"));
	}

	[Fact]
	public void ClearOnceBlanksTwiceShowsTheFirstDigitAndTheNextKeyAppends()
	{
		Start(4, Carried);
		KeypadOn();
		// One clear blanks the display and hides hand00. A second clear brings back just the first
		// digit, and the next key appends to it.
		Run("tap 2", "tap 4", "tap clear-btn");
		Assert.Equal(" ", Display);
		Assert.False(Shown("hand00"));
		Run("tap clear-btn");
		Assert.Equal(" 2", Display);
		Run("tap 0");
		Assert.Equal(" 20", Display);
		Assert.True(ButtonOn("="));
	}

	[Fact]
	public void OffRunsOnceARound()
	{
		Start(4, Carried);
		KeypadOn();
		// Sending offn to the camera shows of again. Reopening the scene and tapping of hides it,
		// so the cycle repeats.
		Get("Main Camera").SendMessage("offn");
		Assert.True(Shown("of"));
		Engine.Open(4);
		Run("wait 0.3", "tap of");
		Assert.False(Shown("of"));
	}
}
