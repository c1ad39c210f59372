/*
 * Keeps itself in Instance from Awake on, and opens a share page with ShareLink escaped into its
 * query.
 */
using System;
using UnityEngine;

public class FBMainMenu : MonoBehaviour
{
	public static FBMainMenu Instance;
	public string ShareLink;

	void Awake()
	{
		Instance = this;
	}

	public void ShareLevelComplete()
	{
		Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=" + Uri.EscapeDataString(ShareLink));
	}
}
