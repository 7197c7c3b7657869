/*
 * Lets the player drag an object with the mouse while the button is held, then snaps it back to
 * where it was picked up on release. OnMouseDown records the grab offset and the start position,
 * which is kept on the shared GameManager singleton. OnMouseDrag moves the object each frame using
 * that offset, and OnMouseUp restores the stored position. Subscribers hear of press, move and
 * release through three events. The object's name picks extra effects: a slide sound, showing and
 * placing a hand sprite, or starting and stopping looped iTween animations on a machine.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects with a collider, so this
/// attribute makes Unity add a BoxCollider when the component is attached.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{

    /// <summary>
    /// Only its z is read, as the camera depth for ScreenToWorldPoint on both press and drag.
    /// Nothing here assigns it, so it stays 0, and both methods use that same depth so the offset
    /// cancels out.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// Object position minus cursor world position at press. For example, an object at (2,1,0)
    /// grabbed with the cursor at (1.5,1,0) gives (0.5,0,0); if the cursor then moves to (3,0,0),
    /// the object goes to (3.5,0,0) and keeps its grab point instead of jumping its pivot to the
    /// cursor.
    /// </summary>
    private Vector3 offset;


	/// <summary>
	/// Each event is null-checked before it is raised, because an event with no subscribers is
	/// null.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;
    void OnMouseDown() {

        // Computed before anything else so that the first OnMouseDrag frame leaves the object
        // where it is.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x,Input.mousePosition.y, screenPoint.z));
        Cursor.visible = false;
		if (ActionDownEvent != null) {
			ActionDownEvent ();
		}
		// The GameManager singleton holds one position for all Drag objects, so a press on another
		// object overwrites it. OnMouseUp moves this object back to this value.
		GameManager.Instance.is_old_position = gameObject.transform.position;

		// Names are compared exactly and are all distinct, so at most one of the name blocks below
		// runs per press. Each named object must exist and be active, since GameObject.Find
		// returns null otherwise and the next call throws.
		if (transform.name == "price") {
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled=true;
			// The two-argument Vector3 constructor sets z to 0 in the hand's local space.
			GameObject.Find("hand").transform.localPosition=new Vector3(-0.92f,0.35f);
		}
        // This name, and each name down to box2, only plays the slide sound.
        if (transform.name == "2")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "4")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "5")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "1")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "11")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "hey12")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "bk1")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "bk2")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "bk3")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "bk4")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "t2")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "th1")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "th2")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "th3")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "th4")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d1")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d2")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d3")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d4")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d5")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d6")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d7")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d8")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d9")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d10")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d11")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "d12")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "rug1")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "rug2")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "rug3")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "cakelast")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "rug4")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "rug5")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "rug6")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
        if (transform.name == "box")
        {
            GameObject.Find("slide").GetComponent<AudioSource>().Play();
        }
	   if (transform.name == "box1")
	   {
		    GameObject.Find("slide").GetComponent<AudioSource>().Play();
	   }
       if (transform.name == "box2")
	   {
		    GameObject.Find("slide").GetComponent<AudioSource>().Play();
	   }
	    // The hand is moved here but its renderer is not enabled, so it stays as it was until
	    // release hides it.
	    if (transform.name == "packing") {
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
			GameObject.Find ("hand").transform.localPosition=new Vector3(3.16f,-0.88f);
		} 
		if (transform.name == "packing1") {
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
			GameObject.Find ("hand").transform.localPosition=new Vector3(3.16f,-0.88f);
		}
       if (transform.name == "hec") {
			// Starts looping tweens on p6, p3 and p2. The pingPong and loop types keep them
			// running until OnMouseUp calls iTween.Stop on each.
			iTween.RotateTo(GameObject.Find("p6"),iTween.Hash("y",-15f,"speed",100f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
			// The shake runs for 50 seconds unless release stops it first.
			iTween.ShakeRotation(GameObject.Find("machine"),iTween.Hash("amount",new Vector3(1,1,1),"time",50f,"islocal",true,"easetype",iTween.EaseType.spring));
			iTween.RotateBy(GameObject.Find("p3"),iTween.Hash("z",-45f,"speed",100f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
			iTween.ScaleTo(GameObject.Find("p2"),iTween.Hash("y",1.1,"time",1f,"easetype",iTween.EaseType.easeOutBounce,"looptype",iTween.LoopType.pingPong));
			// OnMouseUp does not turn this collider off again, so it stays enabled after the first
			// press of hec.
			GameObject.Find("collide").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("machinesound").GetComponent<AudioSource>().Play();
       }
		// Each cover object shows the hand at its own spot, and the matching OnMouseUp block hides
		// it again.
		if (transform.name == "cover") {
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("hand").transform.localPosition = new Vector3 (-2.71f, 0.26f);
		} 


		if (transform.name == "shoe1cover") {
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("hand").transform.localPosition = new Vector3 (2.78f, -0.89f);
		} 

		if (transform.name == "shoe2cover") {
			GameObject.Find("slide").GetComponent<AudioSource>().Play();

			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("hand").transform.localPosition = new Vector3 (0.97f, -1.06f);
		} 

	}

    void OnMouseDrag() {
        // Rebuilt every drag frame from the current mouse position, at the same depth used on
        // press.
        Vector3 cursorPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 cursorPosition = Camera.main.ScreenToWorldPoint(cursorPoint) + offset;
        // The position is set directly with no bounds, so the object follows the cursor anywhere
        // on screen.
        transform.position = cursorPosition;
		if (ActionMoveEvent != null) {
			ActionMoveEvent ();
		}
    }

    void OnMouseUp()
    {
        // Restores the cursor hidden on press.
        Cursor.visible = true;
		if (ActionUpEvent != null) {
			ActionUpEvent ();
		}
		// Runs after ActionUpEvent, so subscribers still see the dropped position before every
		// dragged object snaps back to where it was pressed.
		gameObject.transform.position = GameManager.Instance.is_old_position;
		// Releasing sole hides the hand, although no press block for sole is shown here.
		if (transform.name == "sole") {
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled=false;
		}
        // Stops the four tweens and the sound that pressing hec started.
        if (transform.name == "hec"){
		iTween.Stop(GameObject.Find("p6"));
			 iTween.Stop(GameObject.Find("p3"));
			 iTween.Stop(GameObject.Find("machine"));
		  iTween.Stop(GameObject.Find("p2"));
			 GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
        }
		if (transform.name == "price") {
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled=false;
		}

		if (transform.name == "cover") {
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
		} 
		if (transform.name == "shoe1cover") {
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
		} 
		if (transform.name == "shoe2cover") {
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
		} 
		if (transform.name == "packing") {
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
		} 
		if (transform.name == "packing1") {
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
		}

    }
}
