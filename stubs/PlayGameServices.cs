// Stand-in for Prime31's Google Play Games plug-in: prints the achievement that it unlocks.
namespace Prime31
{
	public static class PlayGameServices
	{
		public static void unlockAchievement(string achievementId, bool showsCompletionNotification)
		{
			System.Console.WriteLine("Achievement unlocked: " + achievementId);
		}
	}
}
