// Stand-in for Unity's Rigidbody: Engine's physics step moves it.
namespace UnityEngine;

public class Rigidbody : Component
{
	public bool isKinematic;
	public bool useGravity = true;
	public Vector3 velocity;
	internal Vector3 force;

	public void AddRelativeForce(Vector3 force)
	{
		this.force = this.force + transform.rotation * force;
	}
}
