/*
 * Finishes the cash scene when cakelast enters the bag-back trigger. The cake disappears and box1
 * appears. After 1 s the happy sound, Gud particles and the next button come on. The s1 sound and
 * particles then run for 1 s more.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class collision : MonoBehaviour {

     /// <summary>
     /// Unity runs an OnTriggerEnter that returns IEnumerator as a coroutine, which allows the
     /// waits below. The name tests limit it to this one pair of objects.
     /// </summary>
     IEnumerator OnTriggerEnter(Collider other) {
        if (gameObject.transform.name == "bag-back" && other.gameObject.name == "cakelast")
        {
            other.gameObject.GetComponent<BoxCollider>().enabled = false;
            other.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            gameObject.GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("box1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("tag20").GetComponent<SpriteRenderer>().enabled = false ;
            yield return new WaitForSeconds(1);
            GameObject.Find("happy").GetComponent<AudioSource>().Play();
            GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
            GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("s1soun").GetComponent<AudioSource>().Play();
            GameObject.Find("s1").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1);
            GameObject.Find("s1soun").GetComponent<AudioSource>().Stop();
            GameObject.Find("s1").GetComponent<ParticleSystem>().Stop();
        }
    }
}
