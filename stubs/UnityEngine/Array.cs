// Stand-in for UnityScript's Array: a list of any values.
using System.Collections;
using System.Collections.Generic;

namespace UnityScript.Lang;

public class Array : IEnumerable
{
	readonly List<object> items = new List<object>();

	public int Push(object value)
	{
		items.Add(value);
		return items.Count;
	}

	public void sort() => items.Sort();

	public void reverse() => items.Reverse();

	public IEnumerator GetEnumerator() => items.GetEnumerator();
}
