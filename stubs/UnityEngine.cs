// Stand-in for the Unity engine: only the members that the game's scripts call.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Application
	{
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	// Kept in PlayerPrefs.txt in the working directory, a key=value a line, so counts last between runs.
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";

		static string[] Lines() { return File.Exists(FileName) ? File.ReadAllLines(FileName) : new string[0]; }

		public static string GetString(string key)
		{
			string line = Lines().LastOrDefault(l => l.StartsWith(key + "="));
			return line == null ? "" : line.Substring(key.Length + 1);
		}

		public static void SetString(string key, string value)
		{
			File.WriteAllLines(FileName, Lines().Where(l => !l.StartsWith(key + "=")).Append(key + "=" + value));
		}

		public static int GetInt(string key)
		{
			int value;
			int.TryParse(GetString(key), out value);
			return value;
		}

		public static void SetInt(string key, int value) { SetString(key, value.ToString()); }
	}
}

namespace UnityEngine.UI { }
