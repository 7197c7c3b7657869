using UnityEngine;

/*The script requires the trigger of the scene to be the exit button or Hitting back button on the mobile device
 To use the script - Attach the script on a Empty Gameobject or camera and attach the AudioSource of the empty gameobject on the the buttonAudioSource variable
 Drog and drop the Exit Popup prefab into scene and attach it to the ExitPopBg variable
 And attach the buttonClickSound audio clip to the buttonClickSound Variable.
 You update get popup new color by editing the Array of colors variable accordingly.
 */

using UnityEngine.UI;

/// <summary>
/// Exit popup opened by Escape, which is the Android back button. It recolours the popup and hides
/// the main-page buttons. NoButton restores them, and YesButton quits.
/// </summary>
public class ExitPopUp : MonoBehaviour 
{
	public GameObject ExitPopBg;
	public GameObject playOfMainPage;
	public GameObject rateOfMainPage;
	public GameObject moreFunOfMainPage;
	public AudioSource buttonAudioSource;
	public AudioClip buttonClickSound;



	public string RateUs_Android;
	public string MoreFun_Android;
	public string RateUs_iOS;
	public string MoreFun_iOS;

	// Enter your html link for link to rating and users app
	   

	public Color[] arrayOfColors=new Color[7];

	// Use this for initialization
	void Start () 
	{
		ExitPopBg.SetActive (false);
	}

	// Mobile Back Button clicked
	void Update ()
	{
		// GetKey stays true on every frame the key is held. The activeSelf check stops the popup
		// from being recoloured and reopened each frame while it is already showing.
		if (Input.GetKey (KeyCode.Escape) && !ExitPopBg.activeSelf)
		{
			// The int Random.Range excludes its upper bound, so the index runs from 0 to Length -
			// 1. Entries left unset in the inspector are transparent black.
			ExitPopBg.GetComponent<Image> ().color = arrayOfColors [Random.Range(0, arrayOfColors.Length)];
 
			Debug.Log("Exit Button Pressed");
			// Set Popup Active
			ExitPopBg.SetActive (true);


			// Set First Home Page Inactive
			if (playOfMainPage != null)
				playOfMainPage.SetActive (false);

			// The main-page objects are optional. Null fields are simply skipped here and in
			// NoButton.
			if (rateOfMainPage != null)
				rateOfMainPage.SetActive (false);

			if (moreFunOfMainPage != null)
				moreFunOfMainPage.SetActive (false);

		}
	}

	// Exit button clicked
	public void YesButton()
	{
		buttonAudioSource.PlayOneShot (buttonClickSound);
		// Application.Quit does nothing in the editor.
		Application.Quit();
	}

	// No Button Clicked
	public void NoButton()
	{
		buttonAudioSource.PlayOneShot (buttonClickSound);
		ExitPopBg.GetComponent<Image> ().color = Color.white;
		ExitPopBg.SetActive (false);

		if (playOfMainPage != null)
			playOfMainPage.SetActive (true);

		
		if (rateOfMainPage != null)
			rateOfMainPage.SetActive (true);

		
		if (moreFunOfMainPage != null)
			moreFunOfMainPage.SetActive (true);
	}

	public void rateButton()
	{
		buttonAudioSource.PlayOneShot (buttonClickSound);
		// Opens whatever string is set in the inspector field RateUs_Android.
		Application.OpenURL (RateUs_Android);
	}
	
	public void moreFunButton()
	{
		buttonAudioSource.PlayOneShot (buttonClickSound);
		Application.OpenURL (MoreFun_Android);
	}
}
