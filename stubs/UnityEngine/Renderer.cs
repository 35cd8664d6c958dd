// Stand-in for Unity's Renderer: nothing is drawn; it keeps its material and whether the camera sees it.
namespace UnityEngine;

public class Renderer : Component
{
	public Material material;

	public bool isVisible { get; internal set; }
}
