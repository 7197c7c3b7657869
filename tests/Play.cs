using UnityEngine;

// The engine's world is one per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the host as a user does and reads the world it leaves.</summary>
static class Play
{
	static StringWriter output = new StringWriter();

	public static string Printed => output.ToString();

	/// <summary>Opens the scene through the host; carried lays out first what earlier scenes would have kept.</summary>
	public static void Start(int scene, Action carried = null)
	{
		output = new StringWriter();
		Engine.Out = output;
		Host.Start(scene, carried);
	}

	/// <summary>A world with no scene, for objects a test lays out itself.</summary>
	public static void Empty()
	{
		output = new StringWriter();
		Engine.Out = output;
		Engine.Reset();
	}

	public static void Run(params string[] commands)
	{
		foreach (string command in commands)
			Host.Run(command);
	}

	public static GameObject Get(string name) => Engine.Objects.Last(o => o.name == name);
	public static SpriteRenderer Sprite(string name) => Get(name).GetComponent<SpriteRenderer>();
	public static bool Shown(string name) => Sprite(name).enabled;
	public static bool ButtonOn(string name) => Get(name).GetComponent<tk2dButton>().enabled;
	public static bool Playing(string name) => Get(name).GetComponent<AudioSource>()?.isPlaying ?? Get(name).GetComponent<ParticleSystem>().isPlaying;

	/// <summary>What scene 3 hands on: import holding the five part holders, and the music.</summary>
	public static void Carried()
	{
		var import = new GameObject("import");
		for (int n = 1; n <= 5; n++)
			Lay("GameObject" + n, 0, 0).transform.parent = import.transform;
		UnityEngine.Object.DontDestroyOnLoad(import);
		var music = new GameObject("bgsound");
		music.AddComponent<AudioSource>().Play();
		music.AddComponent<BgSoundScript>();
		UnityEngine.Object.DontDestroyOnLoad(music);
	}

	/// <summary>An object with a sprite and the given parts, at x, y.</summary>
	public static GameObject Lay(string name, float x, float y, params Type[] parts)
	{
		var o = new GameObject(name);
		o.transform.position = new Vector3(x, y);
		o.AddComponent<SpriteRenderer>().sprite = new Sprite { name = name };
		foreach (Type part in parts)
			o.AddComponent(part);
		return o;
	}
}
