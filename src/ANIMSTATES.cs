/// <summary>
/// Holds the infantry animation state codes that AnimScript.playAnim writes into the Animator.
/// </summary>
public static class ANIMSTATES
{
	public static class Infantry
	{
		public const int FIRE = 1, DEATH = 2;
	}
}
