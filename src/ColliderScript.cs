/*
 * Completes a drop pairing: when the trigger on mcollider1 is entered by drag4, or mcollider2 by
 * drag3, both BoxColliders go off and the sprite moves from the dragged object onto the target.
 */
using UnityEngine;

public class ColliderScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
void OnTriggerEnter(Collider other) {
		
		Debug.Log("OnTriggerEnter");
		// Both names must match exactly, so any other pairing only logs; disabling both colliders
		// keeps the pair from triggering again.
		if(gameObject.transform.name =="mcollider1" && other.transform.name =="drag4"){
			Debug.Log("gameObject:"+gameObject);
			gameObject.GetComponent<BoxCollider>().enabled = false;
			other.gameObject.GetComponent<BoxCollider>().enabled = false;
			Debug.Log("other gameObject:"+other.gameObject);
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			other.gameObject.GetComponent<SpriteRenderer>().enabled = false;
		}
		if(gameObject.transform.name =="mcollider2" && other.transform.name =="drag3"){
			Debug.Log("gameObject:"+gameObject);
			gameObject.GetComponent<BoxCollider>().enabled = false;
			other.gameObject.GetComponent<BoxCollider>().enabled = false;
			Debug.Log("other gameObject:"+other.gameObject);
			gameObject.GetComponent<SpriteRenderer>().enabled = true;
			other.gameObject.GetComponent<SpriteRenderer>().enabled = false;
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
