// The start: a console host that plays the engine's host part. It opens scene 0, lays out each
// scene that loads (Scenes.cs) and turns the typed commands into frames and input:
//   tap NAME          press and release on an object
//   down NAME / up    press and hold (OnMouseDrag every frame), release
//   drag NAME X Y     press, move the pointer to X Y frame by frame, release
//   key Escape        hold a key for one frame
//   wait SECONDS      run the frames of that much game time
//   show NAME...      an object's state and each of its components
//   quit
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	const int DragFrames = 10;
	static GameObject held;

	public static void Main()
	{
		Start(0);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			try
			{
				Run(line);
			}
			catch (FormatException)
			{
				Engine.Print("not a number in: " + line.Trim());
			}
		}
	}

	/// <summary>Empties the world and opens the scene; carried lays out first what earlier scenes would have kept.</summary>
	public static void Start(int scene, Action carried = null)
	{
		Engine.Reset();
		Engine.BuildScenes = Scenes.BuildList;
		Engine.LayOut = Scenes.LayOut;
		held = null;
		carried?.Invoke();
		Engine.Open(scene);
	}

	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		string rest = string.Join(" ", words.Skip(1));
		switch (words[0])
		{
			case "tap":
				if (Reachable(rest) is GameObject tapped)
					Frame(() => { Press(tapped); Release(); });
				break;
			case "down":
				if (Reachable(rest) is GameObject pressed)
					Frame(() => Press(pressed));
				break;
			case "up":
				Frame(Release);
				break;
			case "drag" when words.Length >= 4:
				Drag(string.Join(" ", words[1..^2]), Number(words[^2]), Number(words[^1]));
				break;
			case "key" when Enum.TryParse(rest, out KeyCode key):
				Input.SetKey(key, true);
				Frame(null);
				Input.SetKey(key, false);
				break;
			case "wait" when words.Length == 2:
				for (long n = (long)Math.Round(Number(rest) / Engine.FrameTime); n > 0 && !Engine.QuitRequested; n--)
					Frame(null);
				break;
			case "show":
				Show(words[1..]);
				break;
			case "quit":
				Engine.QuitRequested = true;
				break;
			default:
				Engine.Print("unknown command: " + line.Trim());
				break;
		}
	}

	static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

	/// <summary>A frame in which a held object gets OnMouseDrag before the command's own input.</summary>
	static void Frame(Action input)
	{
		Engine.Step(() =>
		{
			if (held)
				held.SendMessage("OnMouseDrag", null, SendMessageOptions.DontRequireReceiver);
			input?.Invoke();
		});
	}

	/// <summary>A tap reaches an active object whose collider, if it has one, is enabled.</summary>
	static GameObject Reachable(string name)
	{
		GameObject target = GameObject.Find(name);
		Collider collider = target ? target.GetComponent<Collider>() : null;
		if (target && (collider == null || collider.enabled))
			return target;
		Engine.Print("nothing to tap at " + name);
		return null;
	}

	/// <summary>The pointer presses where it is when that is over the object (a unit box), else at its centre.</summary>
	static void Press(GameObject target)
	{
		held = target;
		Vector3 at = target.transform.position, pointer = Input.mousePosition;
		if (Math.Abs(pointer.x - at.x) >= 0.5f || Math.Abs(pointer.y - at.y) >= 0.5f)
			Input.mousePosition = at;
		target.SendMessage("OnMouseDown", null, SendMessageOptions.DontRequireReceiver);
	}

	static void Release()
	{
		GameObject released = held;
		held = null;
		if (released)
			released.SendMessage("OnMouseUp", null, SendMessageOptions.DontRequireReceiver);
	}

	static void Drag(string name, float x, float y)
	{
		if (!(Reachable(name) is GameObject target))
			return;
		Frame(() => Press(target));
		Vector3 from = Input.mousePosition, to = new Vector3(x, y, from.z);
		for (int i = 1; i <= DragFrames; i++)
			Frame(() => Input.mousePosition = from + (to - from) * (i / (float)DragFrames));
		Frame(Release);
	}

	/// <summary>Names may hold spaces: each takes the longest run of words that names an object.</summary>
	static void Show(string[] words)
	{
		for (int start = 0; start < words.Length;)
		{
			int end = words.Length;
			GameObject o = null;
			while (end > start && (o = Named(string.Join(" ", words[start..end]))) == null)
				end--;
			if (end == start)
			{
				Engine.Print("no object named " + words[start++]);
				continue;
			}
			Transform t = o.transform;
			Engine.Print($"{o.name}: {(o.activeSelf ? "active" : "inactive")}, tag {o.tag}, position {t.position}, local {t.localPosition}, scale {t.localScale}, rotation {t.rotation}, parent {(t.parent == null ? "none" : t.parent.name)}");
			foreach (Component c in o.GetComponents<Component>().Where(c => !(c is Transform)))
				Engine.Print("  " + Describe(c));
			start = end;
		}
	}

	static GameObject Named(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);

	static string OnOff(bool on) => on ? "on" : "off";

	static string Describe(Component c) => c switch
	{
		SpriteRenderer r => $"SpriteRenderer {OnOff(r.enabled)}, sprite {(r.sprite ? r.sprite.name : "none")}, color {r.color}",
		Collider k => $"{k.GetType().Name} {OnOff(k.enabled)}",
		AudioSource a => $"AudioSource {(a.isPlaying ? "playing" : "stopped")}",
		ParticleSystem p => $"ParticleSystem {(p.isPlaying ? "playing" : "stopped")}",
		Text x => $"Text \"{x.text}\"",
		Image i => $"Image color {i.color}",
		tk2dButton b => $"tk2dButton {OnOff(b.enabled)}: {(b.targetObject ? b.targetObject.name : "no target")}.{b.messageName}({b.messageArgument})",
		Behaviour b => $"{b.GetType().Name} {OnOff(b.enabled)}",
		_ => c.GetType().Name,
	};
}
