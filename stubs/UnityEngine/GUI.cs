// Stand-in for Unity's GUI: nothing is drawn; what the frame would draw is kept in drawn, a text field as [text].
using System.Collections.Generic;

namespace UnityEngine;

public static class GUI
{
	public static GUISkin skin;
	public static List<string> drawn = new List<string>();

	public static void Label(Rect position, string text)
	{
		drawn.Add(text);
	}

	public static string TextField(Rect position, string text)
	{
		text = (text ?? "") + Input.inputString;
		drawn.Add("[" + text + "]");
		return text;
	}
}
