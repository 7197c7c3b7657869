// Stand-in for the Unity UI module (UnityEngine.UI): the Text and Image components the scripts set.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Color color = Color.white;
	}
}
