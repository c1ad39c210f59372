/// <summary>
/// Holds the PlayerPrefs key names for levels, dogs and coins, and a level total of 20.
/// </summary>
public class StaticVariables
{
	// PlayerPrefs keys.
	public static string _sUnlockedLevelsDetails = "UnlockedLevelsDetails";
	public static string _sUnlockedDogDetails = "UnlockedDogDetails";
	public static string _sTotalCoins = "TotalCoins";
	public static int _iTotalLevel = 20;
}
