/*
 * Checks scene 3, where the shoe is designed. The part buttons open lists, and a pick sets a
 * holder's sprite. A swatch sets the holder's colour from Scene3's colour arrays. The OK buttons
 * unlock the parts in a fixed order, and next reparents the holders under import and loads
 * cashscene with them kept. Other tests send OnMouseDown directly to reach its branches. They also
 * unlock items through a video readied with MakeReadyForTest, and check that stopRotate cancels a
 * parent's turn.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using static Play;

public class DesignTests
{
	/// <summary>
	/// The Scene3 on the main camera, whose colour arrays the sprites are compared against.
	/// </summary>
	static Scene3 Manager => Get("Main Camera").GetComponent<Scene3>();

	/// <summary>
	/// Uses Color32's implicit conversion, dividing each byte by 255 (255 becomes 1), so array
	/// entries compare directly with SpriteRenderer.color.
	/// </summary>
	static Color Colour(Color32 c) => c;

	[Fact]
	public void DesignEveryPartThenNextGathersTheShoeAndCarriesItToScene4()
	{
		Start(3);
		// The list needs 0.2 s to open before top3 can be tapped. obj1 (4) is the fifth swatch, so
		// it sets colors[4].
		Run("tap button_top", "wait 0.2", "tap top3", "tap obj1 (4)");
		Assert.Equal("top_0047_3", Sprite("GameObject1").sprite.name);
		Assert.Equal(Colour(Manager.colors[4]), Sprite("GameObject1").color);
		Run("wait 1", "tap OK");
		// Once the top is picked and coloured, OK sits at local x -3.84.
		Assert.Equal(-3.84f, Get("OK").transform.localPosition.x, 2);

		Run("tap button_heel", "wait 0.2", "tap heel2", "tap obj2 (3)", "tap OK1");
		Assert.Equal("heel2", Sprite("GameObject2").sprite.name);
		Assert.Equal(Colour(Manager.colors2[3]), Sprite("GameObject2").color);
		Run("tap button_buckle", "wait 0.2", "tap buckle1", "tap OK2");
		Run("tap button_diamond", "wait 0.2", "tap diamond1", "tap OK3");
		Run("tap button_flower", "wait 0.2", "tap flower1", "tap OK4");
		Assert.Equal(("buckle1", "diamond1", "flower1"), (Sprite("GameObject3").sprite.name, Sprite("GameObject4").sprite.name, Sprite("GameObject5").sprite.name));

		// The texture step colours a pattern rather than setting a part sprite. circle-part (1)
		// gives Designt3 colors3[1], shown after 1.2 s.
		Run("tap button_texture", "wait 0.2", "tap texture1", "tap circle-part (1)", "wait 1.2");
		Assert.True(Shown("Designt3"));
		Assert.Equal(Colour(Manager.colors3[1]), Sprite("Designt3").color);
		Run("tap OK5", "wait 1.2");
		// After OK5, next rises to local y 3.9. The five holders and Designttttt20 all become
		// children of import.
		Assert.Equal(3.9f, Get("next").transform.localPosition.y, 2);
		Transform import = Get("import").transform;
		Assert.All(Enumerable.Range(1, 5), n => Assert.Same(import, Get("GameObject" + n).transform.parent));
		Assert.Same(import, Get("Designttttt20").transform.parent);

		// The load lands a frame later. import survives it and the first holder keeps its sprite,
		// so the design reaches cashscene.
		Run("tap next", "wait 0.02");
		Assert.Equal("cashscene", Engine.LoadedScene);
		Assert.True(import.gameObject);
		Assert.Equal("top_0047_3", Sprite("GameObject1").sprite.name);
	}

	[Fact]
	public void ColourWheelTurnsWhilePressedAndStopsWhenReleased()
	{
		Start(3);
		// Holding outer-grid for one second turns it by about -50 degrees, checked between -55 and
		// -45. After release it stays where it stopped.
		Run("tap button_top", "wait 0.2", "down outer-grid", "wait 1", "up");
		float turned = Get("outer-grid").transform.localEulerAngles.z;
		Assert.InRange(turned, -55f, -45f);
		Run("wait 1");
		Assert.Equal(turned, Get("outer-grid").transform.localEulerAngles.z);
	}

	[Fact]
	public void StopRotateKeepsItsObjectUprightUnderATurningParent()
	{
		// Built in an empty scene: the arrow is a child of a wheel turned 90 degrees, yet one
		// frame later its world z angle is 0.
		Empty();
		GameObject wheel = Lay("wheel", 0, 0), arrow = Lay("arrow", 1, 0, typeof(stopRotate));
		arrow.transform.parent = wheel.transform;
		wheel.transform.localEulerAngles = new Vector3(0, 0, 90);
		Run("wait 0.02");
		Assert.Equal(0f, arrow.transform.rotation.eulerAngles.z);
	}

	[Fact]
	public void LockedItemWaitsForAFinishedVideoThenStaysUnlocked()
	{
		Start(3);
		Run("tap button_top", "wait 0.2");
		// A locked top is tinted dark and its video button shows lock. A tap finds nothing to hit,
		// and countershoe stays 0.
		Assert.Equal(new Color(0.23529412f, 0.19607843f, 0.19607843f), Sprite("top15").color);
		Assert.Equal("lock", Sprite("videoButton (15)").sprite.name);
		Run("tap top15");
		Assert.Contains("nothing to tap at top15", Printed);
		Assert.Equal(0, GameManager.Instance.countershoe);

		// A finished video changes the button's sprite within a frame. The tap then stores 1 under
		// top15 and swaps the rewarded-video component for Scene3. It also clears the tint and the
		// button sprite, and sets countershoe to 15.
		Advertisement.MakeReadyForTest(ShowResult.Finished);
		Run("wait 0.02");
		Assert.Equal("videoButton (15)", Sprite("videoButton (15)").sprite.name);
		Run("tap top15", "wait 0.02");
		Assert.Equal(1, PlayerPrefs.GetInt("top15"));
		Assert.Null(Get("top15").GetComponent<ElneRex_Rewaded_vieo_tk2d_final>());
		Assert.NotNull(Get("top15").GetComponent<Scene3>());
		Assert.Equal(Color.white, Sprite("top15").color);
		Assert.Null(Sprite("videoButton (15)").sprite);
		Assert.Equal(15, GameManager.Instance.countershoe);

		// On reopening, the stored 1 keeps top15 unlocked with its collider on.
		Engine.Open(3);
		Run("wait 0.1", "tap button_top", "wait 0.2");
		Assert.True(Shown("top16"));
		Assert.Null(Sprite("videoButton (15)").sprite);
		Assert.Null(Get("top15").GetComponent<ElneRex_Rewaded_vieo_tk2d_final>());
		Assert.NotNull(Get("top15").GetComponent<Scene3>());
		Assert.True(Get("top15").GetComponent<BoxCollider>().enabled);
	}

	[Theory]
	[InlineData(ShowResult.Skipped)]
	[InlineData(ShowResult.Failed)]
	public void SkippedOrFailedVideoLeavesTheItemLocked(ShowResult ending)
	{
		Start(3);
		// A skipped or failed video stores 0. The rewarded-video component stays in place and the
		// collider stays off.
		Advertisement.MakeReadyForTest(ending);
		Run("wait 0.02", "tap heel15", "wait 0.02");
		Assert.Equal(0, PlayerPrefs.GetInt("heel15"));
		Assert.NotNull(Get("heel15").GetComponent<ElneRex_Rewaded_vieo_tk2d_final>());
		Assert.Null(Get("heel15").GetComponent<Scene3>());
		Assert.False(Get("heel15").GetComponent<BoxCollider>().enabled);
	}

	[Fact]
	public void HeelUnlockedDuringTheDesignIsPickedLikeTheOthersAndKeepsTheUpper()
	{
		Start(3);
		Run("tap button_top", "wait 0.2", "tap top3", "tap obj1 (4)", "tap OK", "tap button_heel", "wait 0.2");
		Advertisement.MakeReadyForTest(ShowResult.Finished);
		// After the unlock and two taps on heel15, nothing printed mentions an exception. The
		// holder takes heel15, the ten swatches keep colors2 and countershoe ends at 3.
		Run("wait 0.02", "tap heel15", "tap heel15", "wait 0.02");
		Assert.True(!Printed.Contains("exception"), Printed);
		Assert.Equal("heel15", Sprite("GameObject2").sprite.name);
		Assert.All(Enumerable.Range(0, 10), k => Assert.Equal(Colour(Manager.colors2[k]), Sprite("obj2 (" + k + ")").color));
		Assert.Equal(3, GameManager.Instance.countershoe);
	}

	[Fact]
	public void HeelAndSwatchBranchesOfOnMouseDown()
	{
		Start(3);
		Run("wait 0.02");
		// OnMouseDown sent straight to heel4, without opening the list, fills the holder and turns
		// off the colliders of all 20 heels. It also gives the ten swatches the holder's sprite.
		Get("heel4").SendMessage("OnMouseDown");
		Assert.Equal("heel4", Sprite("GameObject2").sprite.name);
		Assert.True(Shown("GameObject2"));
		Assert.All(Enumerable.Range(1, 20), a => Assert.False(Get("heel" + a).GetComponent<BoxCollider>().enabled));
		Assert.All(Enumerable.Range(0, 10), k => Assert.Same(Sprite("GameObject2").sprite, Sprite("obj2 (" + k + ")").sprite));
		Assert.True(Get("obj2 (6)").GetComponent<BoxCollider>().enabled);

		// Swatch 6 colours the holder with colors2[6]. After two seconds it has moved OK1 to -3.84
		// and added one to counter.
		int clicks = GameManager.Instance.counter;
		Get("obj2 (6)").SendMessage("OnMouseDown");
		Run("wait 2");
		Assert.Equal(Colour(Manager.colors2[6]), Sprite("GameObject2").color);
		Assert.Equal(-3.84f, Get("OK1").transform.localPosition.x, 2);
		Assert.Equal(clicks + 1, GameManager.Instance.counter);
	}

	[Theory]
	[InlineData("buckle7", 30, "GameObject3", "OK2")]
	[InlineData("diamond7", 26, "GameObject4", "OK3")]
	[InlineData("flower7", 25, "GameObject5", "OK4")]
	public void PartBranchesOfOnMouseDownFillTheirHolderAndCloseTheirList(string item, int count, string holder, string ok)
	{
		Start(3);
		// TrimEnd drops the trailing 7 to give the list name: buckle7 gives buckle, whose items
		// buckle1 to buckle30 are all hidden after the pick.
		string list = item.TrimEnd('7');
		Get(item).SendMessage("OnMouseDown");
		Run("wait 2");
		Assert.Equal(item, Sprite(holder).sprite.name);
		Assert.True(Shown(holder));
		Assert.Equal(-3.84f, Get(ok).transform.localPosition.x, 2);
		Assert.All(Enumerable.Range(1, count), a => Assert.False(Shown(list + a)));
		Assert.Equal(-5.4f, Get("OK").transform.position.x, 2);
	}

	[Fact]
	public void EachOkUnlocksOnlyTheNextStep()
	{
		Start(3);
		string[] steps = { "button_top", "button_heel", "button_buckle", "button_diamond", "button_flower", "button_texture" };
		string[] oks = { "OK", "OK1", "OK2", "OK3", "OK4" };
		// Only the first button starts on. Tapping OK number i turns that OK off and turns on
		// every step up to index i+1: after OK, top and heel are on.
		Assert.Equal(new[] { true, false, false, false, false, false }, steps.Select(ButtonOn));
		for (int i = 0; i < oks.Length; i++)
		{
			Run("tap " + oks[i]);
			Assert.False(ButtonOn(oks[i]));
			Assert.Equal(steps.Select((s, k) => k <= i + 1), steps.Select(ButtonOn));
		}
	}

	[Theory]
	[InlineData(1, "t", 3)]
	[InlineData(3, "ttt", 12)]
	[InlineData(5, "ttttt", 13)]
	public void UpperChosenPicksThePatternShownAndColoured(int texture, string set, int upper)
	{
		Start(3);
		Run("tap button_top", "wait 0.2", "tap top" + upper);
		// ontexture n shows only Design with n t's and the upper's number, e.g. Designttt12 for 3
		// and 12. colorpicker 7 colours all five patterns of that upper with colors3[6] and leaves
		// the previous upper's patterns white.
		Get("Main Camera").SendMessage("ontexture" + texture);
		Get("Main Camera").SendMessage("colorpicker", 7);
		string[] shown = Engine.Objects.Where(o => o.name.StartsWith("Design") && o.GetComponent<SpriteRenderer>().enabled).Select(o => o.name).ToArray();
		Assert.Equal(new[] { "Design" + set + upper }, shown);
		foreach (string each in new[] { "t", "tt", "ttt", "tttt", "ttttt" })
		{
			Assert.Equal(Colour(Manager.colors3[6]), Sprite("Design" + each + upper).color);
			Assert.Equal(Color.white, Sprite("Design" + each + (upper - 1)).color);
		}
	}
}
