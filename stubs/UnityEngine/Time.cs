// Stand-in for Unity's Time: Engine's frames are a fixed 0.02 s.
namespace UnityEngine;

public static class Time
{
	public static float deltaTime => 1 / 50f;
	public static float timeSinceLevelLoad => Engine.frames / 50f;
}
