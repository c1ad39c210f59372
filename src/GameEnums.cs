/// <summary>
/// Holds the PlayerPrefs key names that record a rate or a share.
/// </summary>
public class GameEnums
{
	// PlayerPrefs keys.
	public const string Rateme = "Rateme";
	public const string Shareme = "Shareme";
}
