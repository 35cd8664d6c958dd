// Stand-in for Unity's Object: names, copies and removes what is in the level; a removed object equals null.
namespace UnityEngine;

public class Object
{
	public string name { get; set; }
	internal bool isDestroyed;

	// As in Unity, an object that has been destroyed, or whose game object has, equals null.
	public static bool operator ==(Object a, Object b) => ReferenceEquals(Alive(a), Alive(b));

	public static bool operator !=(Object a, Object b) => !(a == b);

	public override bool Equals(object other) => base.Equals(other);

	public override int GetHashCode() => base.GetHashCode();

	static Object Alive(Object o) => o is null || o.isDestroyed || o is Component c && c.gameObject.isDestroyed ? null : o;

	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
	{
		// Unlike Unity, the source's children are not copied, only its own components.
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
