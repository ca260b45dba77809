// Stand-in for the Unity 4 engine (UnityEngine): the device, saved settings, time, input and the
// platform services the game's scripts call. The host sets the device; what a phone would open or
// show is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) {
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}

		public static void DeleteAll() {
			ints.Clear();
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Random {
		internal static System.Random source;

		// The top is excluded.
		public static int Range(int min, int max) {
			return source.Next(min, max);
		}

		public static float Range(float min, float max) {
			return min + (float)source.NextDouble() * (max - min);
		}
	}

	public enum SystemLanguage { English, Japanese }

	public enum iPhoneGeneration { iPhone3GS, iPhone4, iPhone5 }

	public static class Application {
		public static SystemLanguage systemLanguage;
		// The level asked for, for the host to load after the frame.
		public static string levelToLoad;

		public static void LoadLevel(string name) {
			Console.WriteLine("load level " + name);
			levelToLoad = name;
		}

		public static void OpenURL(string url) {
			Console.WriteLine("open " + url);
		}
	}

	public static class Screen {
		public static int width;
		public static int height;
	}

	public static class SystemInfo {
		public static string operatingSystem;
	}

	public static class iPhoneSettings {
		public static iPhoneGeneration generation;
	}

	// Simulated: every frame is 1/60 s, and the clock starts at 0 at launch.
	public static class Time {
		public const float deltaTime = 1 / 60f;
		internal static int frames;

		public static float realtimeSinceStartup {
			get { return frames * deltaTime; }
		}
	}

	// One finger: the host puts it down at a screen point and lifts it.
	public static class Input {
		public static Vector3 mousePosition;
		internal static bool held;
		internal static bool lifted;
		internal static bool up;

		public static bool GetMouseButton(int button) {
			return held;
		}

		// True in the frame after the finger is lifted, and only then.
		public static bool GetMouseButtonUp(int button) {
			return up;
		}

		public static void Touch(float x, float y) {
			held = true;
			mousePosition = new Vector3(x, y, 0);
		}

		public static void Lift() {
			held = false;
			lifted = true;
		}
	}

	public static class GUI {
		// True in the frame in which the finger is lifted inside the rect; GUI y counts from the top.
		public static bool Button(Rect position, string text) {
			return Input.up && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}
	}

	// The platform's leaderboard, a sign-in service: a plain stand-in.
	public class LocalUser {
		public bool authenticated;

		public void Authenticate(Action<bool> callback) {
			Console.WriteLine(Social.refuseSignIn ? "sign-in refused" : "signed in");
			authenticated = !Social.refuseSignIn;
			callback(authenticated);
		}
	}

	public static class Social {
		public static bool refuseSignIn;
		public static LocalUser localUser = new LocalUser();
		internal static SortedDictionary<string, long> boards = new SortedDictionary<string, long>();

		// Keeps the best score for each leaderboard.
		public static void ReportScore(long score, string board, Action<bool> callback) {
			long best;
			if (!boards.TryGetValue(board, out best) || score > best) boards[board] = score;
			Console.WriteLine("report " + score + " to " + board);
			callback(true);
		}

		public static void ShowLeaderboardUI() {
			Console.WriteLine("leaderboard UI");
			foreach (KeyValuePair<string, long> b in boards) Console.WriteLine("  " + b.Key + ": " + b.Value);
		}
	}
}
