// Stand-in for Unity's PlayerPrefs: kept in playerprefs.json in the working directory, read and written at each call.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine;

public static class PlayerPrefs
{
	const string path = "playerprefs.json";

	static Dictionary<string, JsonElement> Read()
	{
		return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) : new Dictionary<string, JsonElement>();
	}

	static void Write(string key, object value)
	{
		Dictionary<string, JsonElement> prefs = Read();
		prefs[key] = JsonSerializer.SerializeToElement(value);
		// Each set writes the file at once; Unity keeps changes in memory until Save or quit.
		File.WriteAllText(path, JsonSerializer.Serialize(prefs));
	}

	public static bool HasKey(string key) => Read().ContainsKey(key);

	public static int GetInt(string key) => Read().TryGetValue(key, out JsonElement value) && value.ValueKind == JsonValueKind.Number ? value.GetInt32() : 0;

	public static string GetString(string key) => Read().TryGetValue(key, out JsonElement value) && value.ValueKind == JsonValueKind.String ? value.GetString() : "";

	public static void SetInt(string key, int value) => Write(key, value);

	public static void SetString(string key, string value) => Write(key, value);
}
