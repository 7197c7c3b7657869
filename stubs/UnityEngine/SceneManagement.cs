// Stand-in for the Unity engine's scene manager: the load happens at the end of the frame and the
// last request wins (see Engine).
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Engine.RequestScene(sceneName);
		public static void LoadScene(int sceneBuildIndex) => Engine.RequestScene(sceneBuildIndex);
	}
}
