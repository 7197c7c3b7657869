/*
 * Drives the title screen: Start calls DorbeVan.ShowAddBanner with BOTTOM, starts two endless
 * blink loops and sets iTween tweens on the objects named text and play.
 */
using UnityEngine;
using System.Collections;

public class Main : MonoBehaviour 
{
	public GameObject light;
	public GameObject eyes;
	
	void Start()
	{
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BOTTOM);
		StartCoroutine("blinklight");
		StartCoroutine("eyefunc");
		iTween.MoveTo(GameObject.Find("text"),iTween.Hash("y",1.91f,"time",1.0f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("text"),iTween.Hash("x",1.1,"y",1.1,"time",1.0f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.RotateBy(GameObject.Find("play"), iTween.Hash("z",-45.0f,"speed",200.0f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
	}

	IEnumerator blinklight()
	{
		yield return new WaitForSeconds(0.5f);
		light.SetActive(false);
		
		yield return new WaitForSeconds(0.5f);
		light.SetActive(true);
		
		// Each pass restarts itself by name, so the light toggles every half second while this
		// component runs; eyefunc repeats the same way.
		StartCoroutine("blinklight");
	}
	
	IEnumerator eyefunc()
	{
		yield return new WaitForSeconds(0.5f);
		eyes.SetActive(false);
		
		yield return new WaitForSeconds(0.5f);
		eyes.SetActive(true);
		StartCoroutine("eyefunc");
	}
	
	/// <summary>
	/// The click sound plays for every number; 1 plays the star particles and waits one second
	/// before loading scene index 1, 2 and 3 open external URLs, and other numbers do nothing more.
	/// </summary>
	IEnumerator play(int btn)
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
	
	   	switch(btn)
	   	{
		   	case 1:
		   		GameObject.Find("starpart").GetComponent<ParticleSystem>().Play();
		   		yield return new WaitForSeconds(1.0f);
		   		Application.LoadLevel(1);
		   		break;
		   	case 2:
		   		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorreno.shoe.designer.girls.game");
		   		break;
		   	case 3:
		   		Application.OpenURL("https://play.google.com/store/search?q=lorreno");
		   		break;
	   	}
	}
	
	void Update () 
	{
		
	}
}
