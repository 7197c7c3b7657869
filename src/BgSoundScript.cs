using UnityEngine;

public class BgSoundScript : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
    {
        // The object survives scene loads and is removed only when something destroys it
        // explicitly.
        DontDestroyOnLoad(this.gameObject);
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}
}
