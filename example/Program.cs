// Plays Bee Attack in the console: each line typed becomes frames of the game, then what it shows is printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	const string usage = "Lines: type TEXT | wait SECONDS | KEY ... [for SECONDS], where KEY is space e h 1 2 3 left right up or down";
	static readonly string[] keys = { "space", "e", "h", "1", "2", "3", "left", "right", "up", "down" };

	public static void Main()
	{
		Start();
		Console.WriteLine(View());
		string line;
		// Reading stops once Application.Quit has set Engine.quit.
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Console.WriteLine(Play(line) ? View() : usage);
	}

	// Loads level 0 and draws its first frame.
	public static void Start()
	{
		Engine.levels = Levels.Build;
		Engine.Load(0);
		// With no keys held, this frame only fills GUI.drawn so that the first View has something
		// to show.
		Engine.Frame(new string[0]);
	}

	// Runs the frames that a line asks for; false when the line is not understood.
	public static bool Play(string line)
	{
		List<string> words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).ToList();
		// The raw line is checked, so typed text keeps its spaces: "type  a b" types " a b".
		if (line.StartsWith("type "))
			return Run(1, new string[0], line.Substring(5));
		if (words.Count == 2 && words[0] == "wait" && Frames(words[1], out int frames))
			return Run(frames, new string[0], "");
		int held = words.IndexOf("for");
		if (held == -1 && words.Count > 0 && words.All(keys.Contains))
			return Run(1, words.ToArray(), "");
		// "for" must come second to last, after at least one key, as in "left up for 2".
		if (held > 0 && held == words.Count - 2 && words.Take(held).All(keys.Contains) && Frames(words[held + 1], out frames))
			return Run(frames, words.Take(held).ToArray(), "");
		return false;
	}

	static bool Frames(string seconds, out int frames)
	{
		bool number = double.TryParse(seconds, NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
		// At 50 frames a second, "0.3" gives 15 frames, and "0.01" gives 0 because 0.5 rounds to
		// even. Text that is not a number gives false.
		frames = (int)Math.Round(value * 50);
		return number;
	}

	static bool Run(int frames, string[] held, string typed)
	{
		// Typed text goes only into the first frame, so it is not typed once for every frame.
		for (int i = 0; i < frames && !Engine.quit; i++)
			Engine.Frame(held, i == 0 ? typed : "");
		// A level loaded in the last frame is drawn once before it is shown.
		if (Time.timeSinceLevelLoad == 0 && !Engine.quit)
			Engine.Frame(new string[0]);
		return true;
	}

	// The labels and text field of the last frame, then each object in view.
	public static string View()
	{
		IEnumerable<string> objects = Engine.scene.Where(g => g.renderer != null && g.renderer.isVisible)
			.Select(g => string.Format(CultureInfo.InvariantCulture, "{0} ({1}) at {2:0.0}, {3:0.0}", g.name, g.renderer.material.name, g.transform.position.x, g.transform.position.y));
		return string.Join("\n", GUI.drawn.Select(text => text.TrimEnd()).Concat(objects)) + "\n";
	}
}
