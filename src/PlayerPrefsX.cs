/*
 * Saves a string array under one PlayerPrefs key as a single string of length-prefixed parts, and
 * rebuilds it by jumping from each prefix past its part.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public delegate void ColorArrayReceiver(Color[] array, byte[] bytes, int index);
public delegate void ColorArrayCallback(IList list, byte[] bytes, int index);
public delegate void ListCallback(IList list, byte[] bytes);
public delegate void IntListReceiver(List<int> list, byte[] bytes);
public delegate void FloatListReceiver(List<float> list, byte[] bytes);
public delegate void Vector2ListReceiver(List<Vector2> list, byte[] bytes);
public delegate void Vector3ListReceiver(List<Vector3> list, byte[] bytes);
public delegate void QuaternionListReceiver(List<Quaternion> list, byte[] bytes);
public delegate void ColorListReceiver(List<Color> list, byte[] bytes);

public class PlayerPrefsX {

	// Each string is kept behind its length, as "3:Ann5:Maria", so that any string comes back as it was.
	public static void SetStringArray(string key, string[] stringArray){
		string value = "";
		foreach(string s in stringArray){
			// {"a:b", ""} gives "3:a:b0:"; a colon inside a part is skipped over by its length.
			value = value + s.Length + ":" + s;
		}
		PlayerPrefs.SetString(key, value);
	}

	// An empty array when the key is not set.
	public static string[] GetStringArray(string key){
		List<string> strings = new List<string>();
		string value = PlayerPrefs.GetString(key);
		int i = 0;
		while(i < value.Length){
			int colon = value.IndexOf(':', i);
			int length = int.Parse(value.Substring(i, colon - i));
			strings.Add(value.Substring(colon + 1, length));
			// For "3:a:b0:", the colon at 1 gives "a:b" and i 5, the colon at 6 gives "" and i 7,
			// the end.
			i = colon + 1 + length;
		}
		return strings.ToArray();
	}
}
