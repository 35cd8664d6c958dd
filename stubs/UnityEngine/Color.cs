// Stand-in for Unity's Color, which the game only names.
namespace UnityEngine;

public struct Color
{
}
