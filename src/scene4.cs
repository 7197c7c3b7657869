/*
 * Prepares a menu scene. It switches five named sprites back on, places and shrinks import at
 * once, and blinks eyes every 0.5 s. play destroys import and bgsound, then loads scene index 0.
 */
using UnityEngine;
using System.Collections;

public class Scene4 : MonoBehaviour
{
    public GameObject eyes;
	// Use this for initialization
	void Awake () 
    {

        GameObject.Find("GameObject5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("GameObject2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("GameObject1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("GameObject3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("GameObject4").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("import").transform.localPosition = new Vector3(1.491f, 1.529f);
        // A linear ScaleTo lasting 0.0001 s acts as an almost instant resize to 0.32 by 0.31.
        iTween.ScaleTo (GameObject.Find("import"), iTween.Hash ("x", 0.32, "y", 0.31, "time", 0.0001f, "easetype",iTween.EaseType.linear ));

	}

    void Start()
    {
        StartCoroutine("eyefunc");
    }
    IEnumerator eyefunc()
    {
        yield return new WaitForSeconds(0.5f);
        eyes.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        eyes.SetActive(true);
        StartCoroutine("eyefunc");

    }
    //for play button
    public void play()
    {
        // Destroy takes effect at the end of the frame, so the particle and click calls below
        // still find their objects before LoadLevel(0) runs.
        Destroy (GameObject.Find("import"));
        GameObject.Find("Hit_01").GetComponent<ParticleSystem>().Play();
        Destroy(GameObject.Find("bgsound"));
        GameObject.Find("clicksound").GetComponent<AudioSource>().Play();
        Application.LoadLevel(0);
    }

	// Update is called once per frame
	void Update ()
    {
	
	}


}
