// Stand-in for Unity's Material: a name only.
namespace UnityEngine;

public class Material : Object
{
}
