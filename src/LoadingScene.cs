using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Script of the scene named "LoadingScene". A scene sets SceneNumber and loads "LoadingScene",
/// which then opens scene SceneNumber.
/// </summary>
public class LoadingScene : MonoBehaviour
{
	public static int SceneNumber;

	void Start ()
	{
		SceneManager.LoadScene (SceneNumber);
	}
}
