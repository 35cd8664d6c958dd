// Stand-in for Unity's Vector2, which the game only names.
namespace UnityEngine;

public struct Vector2
{
}
