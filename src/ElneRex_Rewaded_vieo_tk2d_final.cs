using UnityEngine;
using UnityEngine.Advertisements;

public class ElneRex_Rewaded_vieo_tk2d_final : MonoBehaviour {
	SpriteRenderer gameObjectRenderer;
	BoxCollider myBoxCollider;
	public Sprite lockIcon;
	public GameObject videoIcon;
	Sprite videoIconSprite;
	
	bool adAvailable;
	
	string placementId = "rewardedVideo";
	
	void Start () {
		gameObjectRenderer = gameObject.GetComponent<SpriteRenderer>();
		myBoxCollider = GetComponent<BoxCollider>();
		videoIconSprite = videoIcon.GetComponent<SpriteRenderer>().sprite;
   		// The unlock is stored under this GameObject's name, so each rewarded item needs a unique
   		// name, and renaming one loses the saved unlock.
   		if(PlayerPrefs.GetInt(gameObject.name)==1){
				// Destroy takes effect at the end of the frame, so the rest of this block still
				// runs.
				Destroy(GetComponent<ElneRex_Rewaded_vieo_tk2d_final>());
				gameObjectRenderer.color = new Color(1,1,1,1);
				// The badge is blanked, not destroyed: Scene3's steps look every badge up by name.
				videoIcon.GetComponent<SpriteRenderer>().sprite = null;
				videoIcon = null;
				// The added Scene3 takes the scene's colours, which a heel's swatches need.
				gameObject.AddComponent<Scene3>().colors2 = FindObjectOfType<Scene3>().colors2;
				GetComponent<BoxCollider>().enabled = true;
			}
	}
	
	void OnMouseDown()
    {	  
		Debug.Log("Clicked");
		
		if (adAvailable) {
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResult;
			Advertisement.Show(placementId, options);	// show the ad
		}
	}

	void Update(){
		// Without a BoxCollider, or once an unlock has let the badge go, nothing is polled.
		// Readiness is checked every frame, and the collider stays off while no ad is ready, so
		// OnMouseDown cannot fire.
		if(myBoxCollider && videoIcon){
			adAvailable = Advertisement.IsReady(placementId);// used to check if the ads are initialized and ready
		
			if (!adAvailable) {
				videoIcon.GetComponent<SpriteRenderer>().sprite = lockIcon;
				// A dark tint marks the item as locked until an ad is ready.
				gameObjectRenderer.color = new Color(0.23529412f,0.19607843f,0.19607843f);
				myBoxCollider.enabled = false;
				}
			else{
				videoIcon.GetComponent<SpriteRenderer>().sprite = videoIconSprite;
				gameObjectRenderer.color = new Color(1,1,1,1);
				myBoxCollider.enabled = true;
			}
		}
	}
	
	// when the ad has finished, been skipped or failed
	void HandleShowResult (ShowResult result)
	{

		switch (result)
		{
			case ShowResult.Finished:
				Debug.Log ("-----------------------------Video completed - Offer a reward to the player-----------------------");
				// Only a finished video unlocks the item for good; skipped or failed views leave
				// it locked.
				PlayerPrefs.SetInt(gameObject.name,1);
				Destroy(GetComponent<ElneRex_Rewaded_vieo_tk2d_final>());
				
				gameObjectRenderer.color = new Color(1,1,1,1);
				
				videoIcon.GetComponent<SpriteRenderer>().sprite = null;
				videoIcon = null;
				GetComponent<BoxCollider>().enabled = true;
				gameObject.AddComponent<Scene3>().colors2 = FindObjectOfType<Scene3>().colors2;
				break;
			case ShowResult.Skipped:
				Debug.LogWarning ("------------------------Video was skipped - Do NOT reward the player-------------------------------");
				// do not reward the user
				break;
			case ShowResult.Failed:
				Debug.LogError ("---------------------------------Video failed to show-------------------------------------");
				break;
		}
	}
}
