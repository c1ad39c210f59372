/*
 * Counts gameplay events in PlayerPrefs and unlocks Play Games achievements once each count
 * reaches its threshold. Other scripts reach the handler through the static reference set in
 * Awake. Each counting method adds one to its saved counter, then unlocks the achievement at a
 * fixed index of PlayGSHandler.Instance.AchievementIDs.
 */
using UnityEngine;
using Prime31;

public class AchievementsHandler : MonoBehaviour {
	/// <summary>
	/// Assigned in Awake, so it is null before then, and the last instance to wake replaces it.
	/// </summary>
	public static AchievementsHandler myScript;
	string perfectJumpstr ="CheckPerfectJump_Dog";
	string swipeBallsstr="CheckSwipeBall_Dog";
	string JumpRingsstr="CheckJumpRings_Dog";
	string JumpHurdleStr="CheckJumpHurdle_Dog";
	string CollectBonesStr="CheckBoneCollected_Dog";
	string CollectBarrelStr="CheckBarrel_Dog";
	string CollectCratesStr="CheckCratesJump_Dog";
	public void Awake()
	{
		myScript=this;
	}
	public void CheckForUnlockAllLevels()
	{
		// Reads the saved unlocked-level count and compares it with the total level count.
		if (PlayerPrefs.GetInt(StaticVariables._sUnlockedLevelsDetails)>=StaticVariables._iTotalLevel) {
			Debug.Log ("Levels unlock achievements");
			PlayGameServices.unlockAchievement (PlayGSHandler.Instance.AchievementIDs[0],true);
		}
	}
	public void CheckForUnlockAllDogs()
	{
		// Exact string match against eight '1' characters, so any other length or character skips
		// the unlock.
		if(PlayerPrefs.GetString(StaticVariables._sUnlockedDogDetails)=="11111111")
		{
			Debug.Log("All dogs unlocked");
			PlayGameServices.unlockAchievement(PlayGSHandler.Instance.AchievementIDs[1],true);
		}
	}
	public void Check50PerfectJumps()
	{
		// GetInt returns 0 for a missing key, so the first call stores 1.
		int _tempInt=PlayerPrefs.GetInt(perfectJumpstr)+1;
		PlayerPrefs.SetInt(perfectJumpstr,_tempInt);
		// The check uses >= rather than ==, so the unlock call repeats on every call after the
		// threshold is reached.
		if (_tempInt>=50) {
			Debug.Log ("50 perfect jumps");
			PlayGameServices.unlockAchievement (PlayGSHandler.Instance.AchievementIDs[2],true);
		}
	}
	public void CheckSwipeBall()
	{
		int _tempInt=PlayerPrefs.GetInt(swipeBallsstr)+1;
		PlayerPrefs.SetInt(swipeBallsstr,_tempInt);
		if (_tempInt>=200) {
			Debug.Log ("200 balls swipe");
			PlayGameServices.unlockAchievement (PlayGSHandler.Instance.AchievementIDs[3],true);
		}
	}
	public void CheckRingsJump()
	{
		int _tempInt=PlayerPrefs.GetInt(JumpRingsstr)+1;
		PlayerPrefs.SetInt(JumpRingsstr,_tempInt);
		// One counter feeds two achievements: at 5 only index 4 unlocks, and from 200 both calls
		// run.
		if (_tempInt>=5) {
			Debug.Log ("5 Rings");
			PlayGameServices.unlockAchievement (PlayGSHandler.Instance.AchievementIDs[4],true);
		}
		if(_tempInt>=200)
		{
			Debug.Log("200 Rings");
			PlayGameServices.unlockAchievement(PlayGSHandler.Instance.AchievementIDs[5],true);
		}
	}
	public void CheckHurdleJump()
	{
		int _tempInt=PlayerPrefs.GetInt(JumpHurdleStr)+1;
		PlayerPrefs.SetInt(JumpHurdleStr,_tempInt);
		if (_tempInt>=70) {
			Debug.Log ("70 Hurdle");
			PlayGameServices.unlockAchievement (PlayGSHandler.Instance.AchievementIDs[6],true);
		}
	}
	public void CheckBonesCollect()
	{
		int _tempInt=PlayerPrefs.GetInt(CollectBonesStr)+1;
		PlayerPrefs.SetInt(CollectBonesStr,_tempInt);
		if (_tempInt>=100) {
			Debug.Log ("100 Bones");
			PlayGameServices.unlockAchievement (PlayGSHandler.Instance.AchievementIDs[7],true);
		}
	}
	public void CheckBarrelCollect()
	{
		int _tempInt=PlayerPrefs.GetInt(CollectBarrelStr)+1;
		PlayerPrefs.SetInt(CollectBarrelStr,_tempInt);
		if (_tempInt>=20) {
			Debug.Log ("20 Barrels");
			PlayGameServices.unlockAchievement (PlayGSHandler.Instance.AchievementIDs[8],true);
		}
	}
	public void CheckCratesCollect()
	{
		int _tempInt=PlayerPrefs.GetInt(CollectCratesStr)+1;
		PlayerPrefs.SetInt(CollectCratesStr,_tempInt);
		if (_tempInt>=45) {
			Debug.Log ("45 Crates");
			PlayGameServices.unlockAchievement (PlayGSHandler.Instance.AchievementIDs[9],true);
		}
	}
}
