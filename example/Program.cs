// Example host: does the engine's part for the game's scripts. It loads the home scene as the game
// starts, then reads commands from standard input, one a line, and prints what happens.
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Acts as the engine's main loop. Main resets the engine, loads the home scene, then hands each
/// input line to Run until standard input ends. Run splits a line into words and dispatches on the
/// first word together with the word count, so a command with the wrong number of words is reported
/// as unknown. Commands either send messages to objects found by name, set the simulated device and
/// input, or advance frames. After every command and every frame, any level the game asked for is
/// loaded into a freshly cleared scene.
/// </summary>
public static class Program {
	public static void Main() {
		Launch();
		string line;
		while ((line = Console.ReadLine()) != null) Run(line);
	}

	public static void Launch() {
		Engine.Launch();
		Load("home");
	}

	// "home", or a level name "1" to "60".
	public static void Load(string scene) {
		int level;
		// int.TryParse also accepts forms such as "05" or "+5". These load a level but print the
		// text as given, and every level number builds the same Play scene.
		bool isLevel = int.TryParse(scene, out level) && level >= 1 && level <= 60;
		if (scene != "home" && !isLevel) {
			Console.WriteLine("no scene " + scene);
			return;
		}
		// Clearing before building means a lookup by name can't land on an object left from the
		// old scene. StartPending then runs each new script's Start in the order Scenes added
		// them.
		Engine.Clear();
		if (isLevel) Scenes.Play();
		else Scenes.Home();
		Engine.StartPending();
		Console.WriteLine("loaded " + scene);
	}

	public static void Run(string line) {
		string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#")) return;
		if (!Command(w)) Console.WriteLine("unknown command: " + line.Trim());
		LoadAskedLevel();
	}

	static bool Command(string[] w) {
		int n;
		float x, y;
		// The key joins the verb and the word count: "touch 0.5 1.5" gives "touch 3", "pref
		// score1" reads a value and "pref score1 50" sets one.
		switch (w[0] + " " + w.Length) {
		case "load 2": Load(w[1]); return true;
		case "frames 2":
			if (!int.TryParse(w[1], out n)) return false;
			Frames(n);
			return true;
		case "press 2": Send(w[1], "OnMouseDown"); return true;
		case "release 2": Send(w[1], "OnMouseUp"); return true;
		case "touch 3":
			if (!Float(w[1], out x) || !Float(w[2], out y)) return false;
			Input.Touch(x, y);
			return true;
		case "lift 1": Input.Lift(); return true;
		case "contact 3": Contact(w[1], w[2]); return true;
		case "pref 2": Console.WriteLine(w[1] + " = " + PlayerPrefs.GetInt(w[1])); return true;
		case "pref 3":
			if (!int.TryParse(w[2], out n)) return false;
			PlayerPrefs.SetInt(w[1], n);
			return true;
		case "show 2": Show(w[1]); return true;
		}
		return w[0] == "device" && w.Length >= 3 && Device(w);
	}

	static bool Device(string[] w) {
		SystemLanguage language;
		iPhoneGeneration generation;
		int width, height;
		switch (w[1] + " " + w.Length) {
		case "language 3":
			if (!Enum.TryParse(w[2], out language)) return false;
			Application.systemLanguage = language;
			return true;
		case "generation 3":
			if (!Enum.TryParse(w[2], out generation)) return false;
			iPhoneSettings.generation = generation;
			return true;
		case "screen 4":
			if (!int.TryParse(w[2], out width) || !int.TryParse(w[3], out height)) return false;
			Screen.width = width;
			Screen.height = height;
			return true;
		case "signin 3":
			if (w[2] != "refuse" && w[2] != "accept") return false;
			Social.refuseSignIn = w[2] == "refuse";
			return true;
		}
		if (w[1] != "os") return false;
		// Everything after "os" is rejoined with single spaces, so "device os iPhone OS 6.0" sets
		// "iPhone OS 6.0".
		SystemInfo.operatingSystem = string.Join(" ", w, 2, w.Length - 2);
		return true;
	}

	static void Frames(int count) {
		for (int i = 0; i < count; i++) {
			Engine.Frame();
			LoadAskedLevel();
		}
	}

	// After a frame or a command in which the game asked for a level, that level is loaded.
	static void LoadAskedLevel() {
		string level = Application.levelToLoad;
		// The request is cleared before loading, so a level asked for while the new scene starts
		// is kept for the next check instead of being wiped.
		Application.levelToLoad = null;
		if (level != null) Load(level);
	}

	static void Send(string name, string message) {
		GameObject o = Find(name);
		if (o != null) o.SendMessage(message);
	}

	static void Contact(string a, string b) {
		GameObject first = Find(a);
		GameObject second = Find(b);
		// Both names are looked up first, so each missing one is reported. The message goes to
		// both sides only when both objects exist.
		if (first == null || second == null) return;
		first.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = second });
		second.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = first });
	}

	static void Show(string name) {
		GameObject o = Find(name);
		if (o == null) return;
		string s = name + ": " + (o.activeSelf ? "active" : "inactive") + ", at " + o.transform.position;
		s += ", rotation " + o.transform.localEulerAngles.z.ToString("0.##", CultureInfo.InvariantCulture);
		if (o.renderer) s += ", " + (o.renderer.enabled ? "shown" : "hidden");
		if (o.guiText) s += ", text \"" + o.guiText.text + "\" size " + o.guiText.fontSize + " " + o.guiText.color;
		if (o.guiTexture) s += ", texture " + (o.guiTexture.enabled ? "shown" : "hidden") + " " + o.guiTexture.pixelInset + " " + o.guiTexture.color;
		Console.WriteLine(s);
	}

	// The first live object of that name, active or not.
	static GameObject Find(string name) {
		GameObject o = Engine.objects.Find(g => g.name == name);
		if (o == null) Console.WriteLine("no object " + name);
		return o;
	}

	static bool Float(string text, out float value) {
		// Invariant culture makes "0.5" parse the same whatever the machine's locale.
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}
}
