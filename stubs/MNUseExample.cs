// Stand-in for the native pop-ups plug-in's script: prints the dialog that it would show.
using UnityEngine;

public class MNUseExample : MonoBehaviour
{
	public static MNUseExample myScript;

	void Awake()
	{
		myScript = this;
	}

	public void ShowRatePopUp(string title, string message)
	{
		Debug.Log("Rate pop-up \"" + title + "\": " + message);
	}

	public void ShowShare(string title, string message)
	{
		Debug.Log("Share pop-up \"" + title + "\": " + message);
	}
}
