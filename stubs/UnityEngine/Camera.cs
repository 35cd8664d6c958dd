// Stand-in for Unity's Camera: orthographic, 10 world units high, centred on (0, 0).
using System.Linq;

namespace UnityEngine;

public class Camera : Component
{
	const float pixelsPerUnit = 60;

	/// <summary>
	/// Any camera counts here; Unity's main needs the MainCamera tag.
	/// </summary>
	public static Camera main => (Camera)Engine.scene.Select(g => g.GetComponent(typeof(Camera))).FirstOrDefault(c => c != null);

	public Vector3 ScreenToWorldPoint(Vector3 position)
	{
		return new Vector3((position.x - Screen.width / 2f) / pixelsPerUnit, (position.y - Screen.height / 2f) / pixelsPerUnit, position.z);
	}

	public Vector3 WorldToScreenPoint(Vector3 position)
	{
		return new Vector3(position.x * pixelsPerUnit + Screen.width / 2f, position.y * pixelsPerUnit + Screen.height / 2f, position.z);
	}
}
