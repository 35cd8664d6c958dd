// Stand-in for Unity's Screen: an 800 x 600 window.
namespace UnityEngine;

public static class Screen
{
	public static int width => 800;
	public static int height => 600;
}
