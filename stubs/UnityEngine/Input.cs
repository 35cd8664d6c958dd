// Stand-in for Unity's Input: the keys that Engine holds this frame and the text typed in it.
using System.Linq;

namespace UnityEngine;

public static class Input
{
	public static string inputString = "";
	internal static string[] held = new string[0], heldBefore = new string[0];

	public static bool GetKey(string name) => held.Contains(name);

	public static bool GetKeyUp(string name) => heldBefore.Contains(name) && !held.Contains(name);

	public static float GetAxis(string axisName)
	{
		// This jumps straight to -1, 0 or 1, while Unity's keyboard axes ramp toward it.
		string[] keys = axisName == "Horizontal" ? new[] { "right", "left" } : new[] { "up", "down" };
		return (GetKey(keys[0]) ? 1 : 0) - (GetKey(keys[1]) ? 1 : 0);
	}
}
