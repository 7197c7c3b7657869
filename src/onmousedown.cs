/*
 * While the mouse is held on outer-grid, it rotates about z by up to -360 at speed 50. Release
 * stops the tween and leaves the current angle.
 */
using UnityEngine;

public class onmousedown : MonoBehaviour {

    // Use this for initialization
    void Start () {


	}
    public void OnMouseDown()
    {

        if (gameObject.transform.name == "outer-grid")
        {
            iTween.RotateBy(gameObject, iTween.Hash("z", -360, "speed", 50, "easetype", iTween.EaseType.linear));
        }
    }
    public void OnMouseUp()
    {

        if (gameObject.transform.name == "outer-grid")
        {
            iTween.Stop(gameObject);
        }
    }
    // Update is called once per frame
    void Update () {
	
	}
}
