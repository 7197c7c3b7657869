using UnityEngine;

public class stopRotate : MonoBehaviour {


	void Start ()
    {

	}
	
	// Update is called once per frame
	void Update () 
    {
        // Forces world rotation back to zero every frame. The object stays upright even when a
        // parent rotates.
        gameObject.transform.rotation = Quaternion.Euler(0, 0, 0);

	}
}
