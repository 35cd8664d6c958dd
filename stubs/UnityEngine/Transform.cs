// Stand-in for Unity's Transform: a place, a turn and a size, relative to a parent.
namespace UnityEngine;

public class Transform : Component
{
	/// <summary>
	/// Setting parent keeps localPosition, so the world position moves; Unity's parent setter keeps
	/// the world position.
	/// </summary>
	public Transform parent;
	public Vector3 localPosition;
	public Quaternion localRotation = Quaternion.identity;
	public Vector3 localScale = new Vector3(1, 1, 1);

	public Vector3 position
	{
		get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
		set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
	}

	public Quaternion rotation
	{
		get => parent == null ? localRotation : parent.rotation * localRotation;
		set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
	}

	public void Translate(Vector3 translation)
	{
		Translate(translation, Space.Self);
	}

	public void Translate(Vector3 translation, Space relativeTo)
	{
		position = position + (relativeTo == Space.Self ? rotation * translation : translation);
	}

	public void Rotate(Vector3 eulerAngles)
	{
		localRotation = localRotation * Quaternion.Euler(eulerAngles);
	}
}
