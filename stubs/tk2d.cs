// Stand-in for the 2D Toolkit (tk2d) add-on, which can't be had here: the button, which sends its
// message to its target when tapped, and the camera's resolution override that cashscene sets.
using UnityEngine;

/// <summary>A disabled button takes no tap. The host sets the target, the message and its argument.</summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName = "";
	public object messageArgument;

	void OnMouseUp()
	{
		if (enabled && targetObject)
			targetObject.SendMessage(messageName, messageArgument);
	}
}

public class tk2dCamera : MonoBehaviour
{
	public tk2dCameraResolutionOverride CurrentResolutionOverride { get; } = new tk2dCameraResolutionOverride();
}

public class tk2dCameraResolutionOverride
{
	public enum AutoScaleMode { None, StretchToFit }

	public AutoScaleMode autoScaleMode = AutoScaleMode.None;
}
