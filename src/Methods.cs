/*
 * Sound and random helpers. Because max + 1 is passed as the upper bound, both bounds are
 * inclusive: getRandomNumber(5, 7) returns 5, 6 or 7.
 */
using UnityEngine;
public static class Methods
{
	public static void playSound (AudioSource source)
	{
		source.Play ();
	}

	public static int getRandomNumber (int min, int max)
	{
		return System.Random.Shared.Next (min, max + 1);
	}
}
