/// <summary>
/// Holds the LevelType enum, whose member name Constants keeps as text.
/// </summary>
public class Sniper3DLevelWindow
{
	public enum LevelType { Campaign, Survival }
}
