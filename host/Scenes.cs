// The host's scenes, in place of the engine's scene files: the build's scene list, and for each
// scene the objects its scripts look up, by their names, with the components they use, the
// scripts' public fields, the start state the scripts imply (what a script later shows or enables
// starts hidden or disabled) and, as a table, which button sends which message. Art is a blank
// placeholder sprite named after its object.
using UnityEngine;
using UnityEngine.UI;

static class Scenes
{
	/// <summary>
	/// The order is the build index: Main is 0, Scene1 1, Scene2 2, Scene3 3, cashscene 4, Scene4 5
	/// and LoadingScene 6. The tests' Start, Open and LoadScene numbers rely on it.
	/// </summary>
	public static readonly string[] BuildList = { "Main", "Scene1", "Scene2", "Scene3", "cashscene", "Scene4", "LoadingScene" };

	static readonly Color32[] Palette =
	{
		new Color32(230, 40, 60, 255), new Color32(250, 140, 30, 255), new Color32(250, 220, 50, 255), new Color32(70, 190, 80, 255),
		new Color32(60, 200, 220, 255), new Color32(50, 90, 220, 255), new Color32(140, 70, 200, 255), new Color32(250, 120, 190, 255),
		new Color32(130, 80, 40, 255), new Color32(30, 30, 30, 255),
	};

	public static void LayOut(string scene)
	{
		// A name not in the list lays out nothing, since the switch has no default.
		switch (scene)
		{
			case "Main": Menu(); break;
			case "Scene1": Order(); break;
			case "Scene2": Measure(); break;
			case "Scene3": Design(); break;
			case "cashscene": CashRegister(); break;
			case "Scene4": Final(); break;
			case "LoadingScene": Make("LoadingScene").AddComponent<LoadingScene>(); break;
		}
	}

	static void Menu()
	{
		GameObject camera = Make("Main Camera");
		var main = camera.AddComponent<Main>();
		main.light = Art("light");
		main.eyes = Art("eyes");
		Art("text", y: 4);
		Art("play", y: -1);
		Art("rate", -3, -3);
		Art("more", 3, -3);
		Sound("click");
		Effect("starpart");
		// This is the only sound started on load. The menu tests follow this object into Scene1.
		Sound("bgsound", true).AddComponent<BgSoundScript>();
		GameObject popup = Make("exitpopup");
		popup.AddComponent<Image>();
		foreach (string button in new[] { "yes", "no", "popup-rate", "popup-more" })
			Art(button).transform.parent = popup.transform;
		var exit = camera.AddComponent<ExitPopUp>();
		exit.ExitPopBg = popup;
		// Named finds only objects already made, so these lookups come after the Art calls above.
		exit.playOfMainPage = Named("play");
		exit.rateOfMainPage = Named("rate");
		exit.moreFunOfMainPage = Named("more");
		exit.buttonAudioSource = camera.AddComponent<AudioSource>();
		exit.buttonClickSound = new AudioClip { name = "click" };
		// Placeholder addresses for the popup's Rate and More; they name no product or maker.
		exit.RateUs_Android = "https://example.org/rate-us";
		exit.MoreFun_Android = "https://example.org/more-games";
		// The popup uses the first seven of the ten palette colours.
		exit.arrayOfColors = Palette.Take(7).Select(c => (Color)c).ToArray();
		// All three menu buttons send "play", and only the argument 1, 2 or 3 tells play, rate and
		// more apart.
		Wire(camera, ("play", "play", 1), ("rate", "play", 2), ("more", "play", 3),
			("yes", "YesButton", null), ("no", "NoButton", null), ("popup-rate", "rateButton", null), ("popup-more", "moreFunButton", null));
	}

	static void Order()
	{
		GameObject camera = Make("Main Camera");
		var order = camera.AddComponent<Scene1>();
		order.eyes = Art("eyes");
		// The six blink frames start inactive as objects, unlike the art hidden by its renderer.
		// eyes1 to eyes6 take blinking[0] to blinking[5].
		GameObject[] blinking = Enumerable.Range(1, 6).Select(i => Art("eyes" + i)).ToArray();
		foreach (GameObject eyes in blinking)
			eyes.SetActive(false);
		(order.eyes1, order.eyes2, order.eyes3, order.eyes4, order.eyes5, order.eyes6) = (blinking[0], blinking[1], blinking[2], blinking[3], blinking[4], blinking[5]);
		order.heel = Enumerable.Range(1, 6).Select(i => Art("heel" + i, shown: false)).ToArray();
		order.top = Enumerable.Range(1, 6).Select(i => Art("top" + i, shown: false)).ToArray();
		order.flower = Enumerable.Range(1, 5).Select(i => Art("flower" + i, shown: false)).ToArray();
		order.girl = Enumerable.Range(1, 5).Select(i => Art("girl" + i, 8, -1)).ToArray();
		foreach (GameObject girl in order.girl)
			girl.AddComponent<Animator>();
		// colors holds palette entries 0 to 8 and colors1 holds entries 1 to 8, so colors1 leaves
		// out the first and last colour.
		order.colors = Palette.Take(9).ToArray();
		order.colors1 = Palette.Skip(1).Take(8).ToArray();
		Art("hand");
		Art("open");
		Art("door");
		Art("bubble", shown: false);
		Art("next", y: -6);
		// These four start shown. The scene tests find them carried into Scene2.
		foreach (string loaded in new[] { "heel_load", "top_load", "flower_load", "bubble-load" })
			Art(loaded);
		foreach (string sound in new[] { "happy", "click", "sliding-door", "walking" })
			Sound(sound);
		Effect("Gud");
		Effect("Hit1");
		Wire(camera, ("open", "door", null), ("next", "play", null));
	}

	static void Measure()
	{
		GameObject camera = Make("Main Camera");
		camera.AddComponent<Scene2>().eyes = Art("eyes");
		Art("tape");
		Art("inchitape2");
		// Hidden, with its Animator off until the tape is tapped.
		Art("inchitape1", shown: false).AddComponent<Animator>().enabled = false;
		Art("next", y: 6);
		foreach (string sound in new[] { "click", "inchitape", "happy" })
			Sound(sound);
		Effect("starpart");
		Effect("Hit1");
		Wire(camera, ("tape", "tape", null), ("next", "play", null));
	}

	/// <summary>
	/// Scene 3: the manager's Scene3 and the one on each item picked by mouse, all with their
	/// colours; the locked items with their badges; the part holders and the pattern sets.
	/// </summary>
	static void Design()
	{
		GameObject manager = Make("Main Camera");
		Colour(manager.AddComponent<Scene3>());
		var buttons = new List<(string, string, object)>();
		// There are 39 badges, 0 to 38, and the items below use each one exactly once: flower 0-6,
		// heel 7-13, top 14-20, texture 21-22, diamond 23-29, buckle 30-35 and circle-part 36-38.
		for (int n = 0; n <= 38; n++)
			Art("videoButton (" + n + ")", shown: false);
		foreach (string step in new[] { "top", "heel", "buckle", "diamond", "flower", "texture" })
		{
			Art("button_" + step);
			buttons.Add(("button_" + step, "on" + step, null));
		}
		GameObject wheel = Art("outer-grid", shown: false);
		wheel.AddComponent<onmousedown>();
		wheel.AddComponent<BoxCollider>();
		for (int a = 1; a <= 20; a++)
		{
			// Tops 14 to 20 are locked behind the badge of the same number. Tops 1 to 13 have
			// none.
			Item("top" + a, a >= 14 ? a : -1);
			buttons.Add(("top" + a, "ontop" + a, null));
			// For example, top3 gives top_0047_3 and top_0046_shading3, top1 gives top_0051_1, and
			// top20 gives top_0013_20.
			Art($"top_{53 - 2 * a:D4}_{a}", shown: false);
			Art($"top_{52 - 2 * a:D4}_shading{a}", shown: false);
		}
		for (int b = 0; b <= 9; b++)
		{
			Item("obj1 (" + b + ")", shown: true);
			buttons.Add(("obj1 (" + b + ")", "obj" + b, null));
			// obj2 swatches carry a disabled tk2dButton and are not in the wiring table. Only obj1
			// sends a message.
			Item("obj2 (" + b + ")", shown: true, tag: "colouredshoes").AddComponent<tk2dButton>().enabled = false;
		}
		for (int a = 1; a <= 20; a++)
			Item("heel" + a, a >= 14 ? a - 7 : -1, tag: "heel");
		for (int a = 1; a <= 30; a++)
			Item("buckle" + a, a >= 25 ? a + 5 : -1, tag: "BUCKLE");
		for (int a = 1; a <= 26; a++)
			Item("diamond" + a, a >= 20 ? a + 3 : -1, tag: "diamond");
		for (int a = 1; a <= 25; a++)
			Item("flower" + a, a >= 19 ? a - 19 : -1, tag: "flower");
		for (int a = 1; a <= 5; a++)
		{
			// Only texture2 and texture5 are locked. Textures have no tag, so none gets a Scene3
			// of its own.
			Item("texture" + a, a == 2 ? 21 : a == 5 ? 22 : -1);
			buttons.Add(("texture" + a, "ontexture" + a, null));
		}
		for (int k = 0; k <= 9; k++)
		{
			Item("circle-part (" + k + ")", k == 0 ? 36 : k == 5 ? 37 : k == 8 ? 38 : -1);
			// The argument runs from 1 to 10. The tests show argument n colouring with colors3[n -
			// 1].
			buttons.Add(("circle-part (" + k + ")", "colorpicker", k + 1));
		}
		foreach (string ok in new[] { "OK", "OK1", "OK2", "OK3", "OK4", "OK5" })
		{
			Art(ok, -8, 0).AddComponent<BoxCollider>();
			// The message lower-cases the button's name: OK sends onok and OK3 sends onok3.
			buttons.Add((ok, "on" + ok.ToLowerInvariant(), null));
		}
		for (int n = 1; n <= 5; n++)
			Art("GameObject" + n, shown: n == 1);
		// This makes 100 pattern objects, Designt1 to Designttttt20, all hidden.
		foreach (string set in new[] { "t", "tt", "ttt", "tttt", "ttttt" })
		{
			for (int a = 1; a <= 20; a++)
				Art("Design" + set + a, shown: false);
		}
		// An empty parent. The tests see the holders reparented under it and carried into
		// cashscene.
		Make("import");
		Art("next", y: 8);
		buttons.Add(("next", "play", null));
		foreach (string sound in new[] { "click", "happy", "particles", "fjob", "Wow", "Great job" })
			Sound(sound);
		foreach (string effect in new[] { "magic1", "magic2", "Gud", "Gud1", "Gud2", "Gud3", "Hit1" })
			Effect(effect);
		// Wire runs after every wired object is made, since Named throws when no object has the
		// name.
		Wire(manager, buttons.ToArray());
		// ButtonsOff reads the tk2dButton that Wire added, so it must follow Wire. button_top is
		// left on, so only the first step starts enabled.
		ButtonsOff("button_heel", "button_buckle", "button_diamond", "button_flower", "button_texture");
		for (int b = 0; b <= 9; b++)
		{
			ButtonsOff("obj1 (" + b + ")");
			ButtonsOff("circle-part (" + b + ")");
		}
	}

	static void Colour(Scene3 design)
	{
		design.colors = Palette.ToArray();
		// colors2 is the palette reversed: colors2[0] is its last entry.
		design.colors2 = Palette.Reverse().ToArray();
		design.colors3 = Palette.ToArray();
	}

	/// <summary>
	/// An item of the design: hidden, its collider off. With a tag it is picked by mouse through its
	/// own Scene3; with a badge it is locked behind a rewarded video.
	/// </summary>
	static GameObject Item(string name, int badge = -1, string tag = null, bool shown = false)
	{
		GameObject item = Art(name, shown: shown);
		// Every item's collider starts disabled, whatever its badge or tag.
		item.AddComponent<BoxCollider>().enabled = false;
		if (tag != null)
			item.tag = tag;
		// A badge of -1 means unlocked.
		if (badge >= 0)
		{
			var rewarded = item.AddComponent<ElneRex_Rewaded_vieo_tk2d_final>();
			rewarded.lockIcon = new Sprite { name = "lock" };
			rewarded.videoIcon = Named("videoButton (" + badge + ")");
		}
		else if (tag != null)
			Colour(item.AddComponent<Scene3>());
		return item;
	}

	static void CashRegister()
	{
		GameObject camera = Make("Main Camera");
		var cash = camera.AddComponent<cashscene>();
		cash.eye1 = Art("eye1");
		// Deactivated as an object, not hidden by its renderer.
		cash.eye1.SetActive(false);
		cash.t1 = Make("t1").AddComponent<Text>();
		Make("tk2dCamera").AddComponent<tk2dCamera>();
		var buttons = new List<(string, string, object)>
		{
			("of", "offn", null), ("0", "twofun", 10), ("clear-btn", "cler_btn", null), ("=", "equal", null),
			("cash3", "cash1", null), ("cash5", "cash", null), ("next", "nextphase", null),
		};
		for (int digit = 1; digit <= 9; digit++)
			buttons.Add((digit.ToString(), "twofun", digit));
		foreach (var (button, _, _) in buttons)
			Art(button, shown: button != "cash3" && button != "cash5" && button != "next");
		foreach (string hidden in new[] { "hand0", "hand00", "hand1", "hand5", "text1", "cash1", "cash2", "cash4", "cash6", "box1" })
			Art(hidden, shown: false);
		GameObject cake = Art("cakelast", -7, -1.75f);
		// The collider stays off until after payment. The cash tests see it enabled about 4.1 s
		// after the keypad opens.
		cake.AddComponent<BoxCollider>().enabled = false;
		cake.AddComponent<Drag>();
		GameObject bag = Art("bag-back", 3, -1.5f);
		bag.AddComponent<BoxCollider>();
		bag.AddComponent<collision>();
		Art("slip1");
		Art("tag20");
		// gisund and g1 start on load. Tapping of stops gisund.
		Sound("gisund", true);
		Effect("g1", true);
		foreach (string sound in new[] { "clicksound", "15 cash register (1)", "slide", "happy", "s1soun" })
			Sound(sound);
		Effect("Gud");
		Effect("s1");
		Wire(camera, buttons.ToArray());
		// Every wired button starts disabled, of included. The tests show the scene's script
		// turning them on.
		ButtonsOff(buttons.Select(b => b.Item1).ToArray());
	}

	static void Final()
	{
		GameObject camera = Make("Main Camera");
		camera.AddComponent<Scene4>().eyes = Art("eyes");
		Art("play");
		Effect("Hit_01");
		Sound("clicksound");
		Wire(camera, ("play", "play", null));
	}

	static GameObject Make(string name, float x = 0, float y = 0)
	{
		var o = new GameObject(name);
		// z is always 0.
		o.transform.localPosition = new Vector3(x, y);
		return o;
	}

	static GameObject Art(string name, float x = 0, float y = 0, bool shown = true)
	{
		GameObject o = Make(name, x, y);
		var renderer = o.AddComponent<SpriteRenderer>();
		renderer.sprite = new Sprite { name = name };
		// Hidden means only the renderer is off, and the object stays active.
		renderer.enabled = shown;
		return o;
	}

	static GameObject Sound(string name, bool playing = false)
	{
		GameObject o = Make(name);
		var source = o.AddComponent<AudioSource>();
		if (playing)
			source.Play();
		return o;
	}

	static void Effect(string name, bool playing = false)
	{
		var effect = Make(name).AddComponent<ParticleSystem>();
		if (playing)
			effect.Play();
	}

	/// <summary>The newest object of that name: the one this scene has just laid out.</summary>
	static GameObject Named(string name) => Engine.Objects.Last(o => o.name == name);

	/// <summary>The wiring: each (button, message, argument) sends the message to the target's scripts.</summary>
	static void Wire(GameObject target, params (string button, string message, object argument)[] table)
	{
		foreach (var (button, message, argument) in table)
		{
			GameObject o = Named(button);
			// An existing tk2dButton is rewired rather than a second one added.
			tk2dButton b = o.GetComponent<tk2dButton>() ?? o.AddComponent<tk2dButton>();
			b.targetObject = target;
			b.messageName = message;
			b.messageArgument = argument;
		}
	}

	static void ButtonsOff(params string[] names)
	{
		foreach (string name in names)
			Named(name).GetComponent<tk2dButton>().enabled = false;
	}
}
