public class GameConfigs2015
{
	// No remote config here: the texts stay empty, so the pop-ups use their own.
	public static string Rate_text = "";
	public static string Share_text = "";
	public static int Rate_Coins = 500;
	public static int Share_Coins = 250;
}
