/*
 * Each test opens a scene through Play, sends tap and wait commands to the host, then reads the
 * objects and scenes the engine is left with. Get returns the last object with a name, so
 * references to objects that must outlive a scene load are taken before the load.
 * LoadingScene.SceneNumber and GameManager.Instance are static and shared across tests, which is
 * why tests run one at a time.
 */
using UnityEngine;
using static Play;

public class SceneTests
{
	[Fact]
	public void LoadingSceneOpensSceneNumber()
	{
		// SceneNumber must be set before Start, because the loading scene reads it to choose which
		// scene it opens after its short wait.
		LoadingScene.SceneNumber = 2;
		Start(6);
		Assert.Equal("LoadingScene", Engine.LoadedScene);
		Run("wait 0.02");
		Assert.Equal("Scene2", Engine.LoadedScene);
	}

	[Fact]
	public void GameManagerIsOneObjectThatOutlivesASceneLoad()
	{
		Start(3);
		Run("tap button_top", "wait 0.2", "tap top3");
		GameManager shared = GameManager.Instance;
		Assert.Equal(3, shared.countershoe);
		// Engine.Open loads a scene without going through the host. Unity's bool conversion is
		// false for a destroyed object, so Assert.True shows the manager survived.
		Engine.Open(0);
		Assert.True(shared);
		Assert.Same(shared, GameManager.Instance);
		Assert.Equal(3, GameManager.Instance.countershoe);
	}

	[Fact]
	public void OpenBringsTheGirlWithARandomOrderThatNextCarriesToScene2()
	{
		Start(1);
		Run("tap open", "wait 7.1");
		Assert.False(ButtonOn("open"));
		Assert.Equal(3.02f, Get("door").transform.localPosition.x, 2);
		// The girl is picked at random, so the test only requires that exactly one of the five
		// reached the open position.
		Assert.Single(Enumerable.Range(1, 5), i => Get("girl" + i).transform.localPosition.x == 2.46f);
		Assert.True(Shown("bubble"));
		var order = Get("Main Camera").GetComponent<Scene1>();
		SpriteRenderer heel = Assert.Single(order.heel, h => h.GetComponent<SpriteRenderer>().enabled).GetComponent<SpriteRenderer>();
		SpriteRenderer top = Assert.Single(order.top, t => t.GetComponent<SpriteRenderer>().enabled).GetComponent<SpriteRenderer>();
		SpriteRenderer flower = Assert.Single(order.flower, f => f.GetComponent<SpriteRenderer>().enabled).GetComponent<SpriteRenderer>();
		Assert.Contains(heel.color, order.colors1.Select(c => (Color)c));
		Assert.Contains(top.color, order.colors.Select(c => (Color)c));
		Assert.Equal((heel.sprite, heel.color), (Sprite("heel_load").sprite, Sprite("heel_load").color));
		Assert.Equal((top.sprite, top.color), (Sprite("top_load").sprite, Sprite("top_load").color));
		Assert.Same(flower.sprite, Sprite("flower_load").sprite);
		Assert.Equal(2.28f, Get("next").transform.localPosition.y, 2);

		GameObject[] kept = { Get("heel_load"), Get("top_load"), Get("flower_load"), Get("bubble-load") };
		Run("tap next");
		Assert.Equal("LoadingScene", Engine.LoadedScene);
		Run("wait 0.02");
		Assert.Equal("Scene2", Engine.LoadedScene);
		Assert.All(kept, o => Assert.True(o));
		Assert.Same(heel.sprite, kept[0].GetComponent<SpriteRenderer>().sprite);
	}

	[Fact]
	public void TapeMeasuresThenNextDropsInAndOpensScene3()
	{
		Start(2);
		Run("tap tape", "wait 1");
		Assert.True(Shown("inchitape1"));
		Assert.True(Get("inchitape1").GetComponent<Animator>().enabled);
		// This brings the total wait after the tap to 2.1 seconds, when measuring has ended.
		Run("wait 1.1");
		Assert.Equal(0.72f, Get("inchitape2").transform.localScale.x, 2);
		Assert.False(Get("inchitape1").GetComponent<Animator>().enabled);
		Assert.False(Shown("tape"));
		Run("wait 3");
		Assert.Equal(-2.75f, Get("next").transform.localPosition.y, 2);
		Assert.True(Playing("starpart"));
		Assert.True(Playing("happy"));
		Run("tap next", "wait 0.02");
		Assert.Equal("Scene3", Engine.LoadedScene);
	}

	[Fact]
	public void FinalScreenShowsTheShoeAndPlayGoesBackToTheMenuWithoutIt()
	{
		// Carried lays out import and bgsound first, the way scene 3 would leave them.
		Start(5, Carried);
		GameObject import = Get("import"), music = Get("bgsound");
		Assert.All(Enumerable.Range(1, 5), n => Assert.True(Shown("GameObject" + n)));
		Run("wait 0.6");
		Assert.Equal((1.491f, 1.529f), (import.transform.localPosition.x, import.transform.localPosition.y));
		Assert.Equal((0.32f, 0.31f), (import.transform.localScale.x, import.transform.localScale.y));
		Assert.False(Get("eyes").activeSelf);
		Run("wait 0.5");
		Assert.True(Get("eyes").activeSelf);

		var hit = Get("Hit_01").GetComponent<ParticleSystem>();
		Run("tap play");
		Assert.True(hit.isPlaying);
		Assert.Equal("Main", Engine.LoadedScene);
		// Both carried objects are gone once play reaches the menu.
		Assert.False(import);
		Assert.False(music);
	}
}
