// Stand-in for Unity's MonoBehaviour: Engine sends it its messages by name.
namespace UnityEngine;

public class MonoBehaviour : Component
{
	internal bool started;

	public void InvokeRepeating(string methodName, float time, float repeatRate)
	{
		Engine.invokes.Add((this, methodName, Time.timeSinceLevelLoad + time, repeatRate));
	}
}
