// Stand-in for Unity's Collision.
namespace UnityEngine;

public class Collision
{
	public GameObject gameObject { get; internal set; }
}
