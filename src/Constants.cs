/// <summary>
/// Holds global counters and level settings; LevelType stores an enum member's name as text, and
/// logged events print to the console.
/// </summary>
public static class Constants
{
	public static int killBonus, kill_count_soldier, Selected_Level = 1;
	public static string LevelType = nameof (Sniper3DLevelWindow.LevelType.Campaign);

	public static void LogGAEvent (string eventName)
	{
		System.Console.WriteLine (eventName);
	}
}
