/*
 * Runs the second scene: it shows a top banner, starts an endless blink loop on eyes and pulses
 * "tape". The tape coroutine plays the measuring animation and reveals "next", and play sets
 * LoadingScene.SceneNumber to 3 and loads "LoadingScene".
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
public class Scene2 : MonoBehaviour
{
	public GameObject eyes;
	// Use this for initialization
	void Start ()
	{
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BannerTop);
		StartCoroutine ("eyefunc");	
		iTween.ScaleTo(GameObject.Find("tape"), iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
	/// <summary>
	/// Same loop as in Scene1: eyes is hidden for half a second, shown for half a second, then the
	/// coroutine restarts itself.
	/// </summary>
	IEnumerator eyefunc(){
		yield return new WaitForSeconds (0.5f);
		eyes.SetActive (false);
		yield return new WaitForSeconds (0.5f);
		eyes.SetActive (true);
		StartCoroutine ("eyefunc");

	}
	/// <summary>
	/// Stretches inchitape2 to x scale 0.72 over 2 s while inchitape1 animates. It then stops that
	/// animation and hides tape, and one second later bounces "next" to local y -2.75 with stars
	/// and a sound.
	/// </summary>
	IEnumerator tape (){
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("inchitape").GetComponent<AudioSource> ().Play ();
		iTween.ScaleTo(GameObject.Find("inchitape2"), iTween.Hash("x", 0.72, "time", 2f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("inchitape1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("inchitape1").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds (2f);
		GameObject.Find ("inchitape1").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tape").GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.75f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.easeInOutBounce));
		GameObject.Find("starpart").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("happy").GetComponent<AudioSource> ().Play ();

	}
	public void play (){
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();

		GameObject.Find ("Hit1").GetComponent<ParticleSystem> ().Play ();
		LoadingScene.SceneNumber = 3;
		SceneManager.LoadScene ("LoadingScene");
	}
	// Update is called once per frame
	void Update ()
	{
	}
}
