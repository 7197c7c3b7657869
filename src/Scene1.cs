/*
 * Runs the opening dress-up scene. On start it shows a bottom banner, pulses the "open" object and
 * starts seven endless blink loops. The door coroutine plays the door and girl sequence, stores
 * random indices into the inspector arrays in the shared fields x, y, z, w and v, then starts
 * loadeddata, which copies the chosen sprites and colors onto the *_load objects. play keeps those
 * objects across the scene switch, sets LoadingScene.SceneNumber to 2 and loads "LoadingScene".
 */
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class Scene1 : MonoBehaviour {
	public GameObject eyes;

	public GameObject[] heel, top,flower;
	public Color32[] colors;
	public Color32[] colors1;
	public GameObject[] girl;
	public GameObject eyes6,eyes2,eyes3,eyes4,eyes5,eyes1;
	/// <summary>
	/// Indices set in door and read again in loadeddata: x into heel, y into top, z into flower, w
	/// into colors, v into colors1.
	/// </summary>
	public int x,y,z,w,v;

	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BannerBottom);
		// Ping-pongs the scale of "open" between its current scale and 1.1 on x and y, one second
		// each way, with no end.
		iTween.ScaleTo(GameObject.Find("open"), iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		StartCoroutine("eyefunc");
		StartCoroutine("eyefunc1");
		StartCoroutine("eyefunc2");
		StartCoroutine("eyefunc3");
		StartCoroutine("eyefunc4");
		StartCoroutine("eyefunc5");
		StartCoroutine("eyefunc6");
	}

	/// <summary>
	/// Timed sequence: at 0 s it hides the hand, disables the open button and plays sounds; at 1 s
	/// it slides the door; at 2 s it walks a random girl in over 3 s; at 5 s it shows the bubble
	/// with a random outfit.
	/// </summary>
	IEnumerator door(){
		GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("open").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("happy").GetComponent<AudioSource> ().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("click").GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("door"), iTween.Hash("x", 3.02f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
		GameObject.Find ("sliding-door").GetComponent<AudioSource> ().Play ();

		// Integer Range excludes the upper bound, so g is 0 to 4 and girl needs at least five
		// entries.
		int g = UnityEngine.Random.Range (0, 5);
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(girl[g], iTween.Hash("x", 2.46f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear));

		GameObject.Find ("walking").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (3f);
		GameObject.Find ("bubble").GetComponent<SpriteRenderer>().enabled = true;
		 // The upper bounds are exclusive, so heel and top need six entries, flower five, colors
		 // nine and colors1 eight; for example w = 8 reads colors[8].
		 x = UnityEngine.Random.Range (0, 6);
		 y = UnityEngine.Random.Range (0, 6);
		 z = UnityEngine.Random.Range (0, 5);
		w = UnityEngine.Random.Range (0, 9);
		 v = UnityEngine.Random.Range (0, 8);



		heel [x].GetComponent<SpriteRenderer>().enabled = true;
		top [y].GetComponent<SpriteRenderer>().enabled = true;
		flower [z].GetComponent<SpriteRenderer>().enabled = true;

		// The heel is tinted from colors1 and the top from colors, while the flower keeps its own
		// color.
		heel [x].GetComponent<SpriteRenderer>().color = colors1[v];
		top [y].GetComponent<SpriteRenderer>().color = colors[w];
		girl[g].GetComponent<Animator>().enabled = false;

		StartCoroutine ("loadeddata");

	}
	/// <summary>
	/// Reads x, y and z, so it must run after door has set them; after one second it raises "next"
	/// and mirrors the chosen pieces onto the *_load renderers.
	/// </summary>
	IEnumerator loadeddata(){
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", 2.28f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		GameObject.Find ("heel_load").GetComponent<SpriteRenderer> ().sprite = heel [x].GetComponent<SpriteRenderer> ().sprite;
		GameObject.Find ("heel_load").GetComponent<SpriteRenderer> ().color = heel [x].GetComponent<SpriteRenderer> ().color;

		GameObject.Find ("top_load").GetComponent<SpriteRenderer> ().sprite = top [y].GetComponent<SpriteRenderer> ().sprite;
		GameObject.Find ("top_load").GetComponent<SpriteRenderer> ().color = top [y].GetComponent<SpriteRenderer> ().color;

		// Only the sprite is copied here, so flower_load keeps the color it already has.
		GameObject.Find ("flower_load").GetComponent<SpriteRenderer> ().sprite = flower [z].GetComponent<SpriteRenderer> ().sprite;
	}
	/// <summary>
	/// Hides eyes for half a second after it was shown, then starts a fresh copy of itself, so the
	/// one-second blink never ends on its own.
	/// </summary>
	IEnumerator eyefunc(){
		yield return new WaitForSeconds (0.5f);
		eyes.SetActive (false);
		yield return new WaitForSeconds (0.5f);
		eyes.SetActive (true);
		StartCoroutine ("eyefunc");

	}
		
	/// <summary>
	/// Same one-second loop, but it shows eyes1 first and hides it second, the reverse of eyefunc;
	/// eyefunc2 to eyefunc6 do the same for their objects.
	/// </summary>
	IEnumerator eyefunc1(){
		yield return new WaitForSeconds (0.5f);
		eyes1.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		eyes1.SetActive (false);
		StartCoroutine ("eyefunc1");

	}
	IEnumerator eyefunc2(){
		yield return new WaitForSeconds (0.5f);
		eyes2.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		eyes2.SetActive (false);
		StartCoroutine ("eyefunc2");

	}
	IEnumerator eyefunc3(){
		yield return new WaitForSeconds (0.5f);
		eyes3.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		eyes3.SetActive (false);
		StartCoroutine ("eyefunc3");

	}
	IEnumerator eyefunc4(){
		yield return new WaitForSeconds (0.5f);
		eyes4.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		eyes4.SetActive (false);
		StartCoroutine ("eyefunc4");

	}
	IEnumerator eyefunc5(){
		yield return new WaitForSeconds (0.5f);
		eyes5.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		eyes5.SetActive (false);
		StartCoroutine ("eyefunc5");

	}
	IEnumerator eyefunc6(){
		yield return new WaitForSeconds (0.5f);
		eyes6.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		eyes6.SetActive (false);
		StartCoroutine ("eyefunc6");

	}
	/// <summary>
	/// DontDestroyOnLoad keeps the four *_load objects so the chosen outfit survives the scene
	/// change; the static SceneNumber is set before LoadScene is called.
	/// </summary>
	public void play (){
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();

		GameObject.Find ("Hit1").GetComponent<ParticleSystem> ().Play ();
		DontDestroyOnLoad(GameObject.Find("flower_load"));
		DontDestroyOnLoad(GameObject.Find("heel_load"));
		DontDestroyOnLoad(GameObject.Find("top_load"));
		DontDestroyOnLoad(GameObject.Find("bubble-load"));

		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");

	}
	// Update is called once per frame
	void Update () {
	}
}
