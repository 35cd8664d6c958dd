// Stand-in for Unity's Object: names, copies and removes what is in the level.
namespace UnityEngine;

public class Object
{
	public string name { get; set; }

	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
	{
		GameObject source = original as GameObject ?? ((Component)original).gameObject;
		GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
		copy.components.Clear();
		foreach (Component component in source.components)
		{
			Component clone = (Component)component.MemberwiseClone();
			clone.gameObject = copy;
			copy.components.Add(clone);
		}
		copy.transform.parent = null;
		copy.transform.position = position;
		copy.transform.rotation = rotation;
		return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
	}

	public static void Destroy(Object obj)
	{
		Engine.destroyed.Add(obj);
	}
}
