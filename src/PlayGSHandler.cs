/*
 * Keeps itself in Instance from Awake on, holding the achievement IDs.
 */
using UnityEngine;

public class PlayGSHandler : MonoBehaviour
{
	public static PlayGSHandler Instance;
	public string[] AchievementIDs;

	void Awake()
	{
		Instance = this;
	}
}
