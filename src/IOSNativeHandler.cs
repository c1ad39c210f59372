/*
 * Keeps itself in myScript from Awake on, holding the pop-up link.
 */
using UnityEngine;

public class IOSNativeHandler : MonoBehaviour
{
	public static IOSNativeHandler myScript;
	public string NativePopUpLink;

	void Awake()
	{
		myScript = this;
	}
}
