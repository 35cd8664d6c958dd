// Stand-in for Unity's GUI: nothing is drawn; what the frame would draw is kept in drawn, a text field as [text].
using System.Collections.Generic;

namespace UnityEngine;

public static class GUI
{
	public static GUISkin skin;
	public static List<string> drawn = new List<string>();
	static string nextControlName = "", focusedControl = "";

	public static void Label(Rect position, string text)
	{
		drawn.Add(text);
	}

	public static void SetNextControlName(string name)
	{
		nextControlName = name;
	}

	// A text field has the keyboard in the frame that text is typed into it.
	public static string GetNameOfFocusedControl() => focusedControl;

	public static string TextField(Rect position, string text)
	{
		focusedControl = Input.inputString == "" ? "" : nextControlName;
		nextControlName = "";
		text = (text ?? "") + Input.inputString;
		drawn.Add("[" + text + "]");
		return text;
	}
}
