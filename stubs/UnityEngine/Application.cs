// Stand-in for Unity's Application: Engine loads the level at the end of the frame.
namespace UnityEngine;

public static class Application
{
	public static void LoadLevel(int index)
	{
		Engine.levelToLoad = index;
	}

	public static void Quit()
	{
		Engine.quit = true;
	}
}
