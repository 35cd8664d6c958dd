// Stand-in for Unity's Random.
namespace UnityEngine;

public static class Random
{
	static readonly System.Random random = new System.Random();

	// From min up to max, max left out, whichever of the two is larger.
	public static int Range(int min, int max)
	{
		return min <= max ? random.Next(min, max) : min - random.Next(min - max);
	}

	public static float Range(float min, float max)
	{
		// Here max is never returned, while Unity's float Range can return it.
		return min + (float)random.NextDouble() * (max - min);
	}
}
