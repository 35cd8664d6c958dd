// Stand-in for Unity's GUISkin: nothing is drawn, so it holds no style.
namespace UnityEngine;

public class GUISkin : Object
{
}
