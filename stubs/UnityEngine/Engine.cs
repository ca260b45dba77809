// Stand-in for the Unity 4 engine (UnityEngine): the host's side of it, not Unity API. The host
// launches the engine, clears and builds a scene, starts its scripts and runs frames; the engine
// sends the scripts their messages by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		// The live scene.
		public static List<GameObject> objects = new List<GameObject>();
		static List<Component> pending = new List<Component>();

		// A clean engine with an iPhone's defaults: nothing saved, the clock at 0.
		public static void Launch() {
			Clear();
			PlayerPrefs.DeleteAll();
			Screen.width = 640;
			Screen.height = 960;
			SystemInfo.operatingSystem = "iPhone OS 7.1";
			iPhoneSettings.generation = iPhoneGeneration.iPhone5;
			Application.systemLanguage = SystemLanguage.English;
			Application.levelToLoad = null;
			Time.frames = 0;
			Input.held = Input.lifted = Input.up = false;
			Random.source = new System.Random(1);
			Social.refuseSignIn = false;
			Social.localUser.authenticated = false;
			Social.boards.Clear();
			AdMobManager.instance = new AdMobManager();
		}

		public static void Clear() {
			foreach (GameObject o in objects.ToArray()) Remove(o);
		}

		// Each script's Start, in the order the scripts were added.
		public static void StartPending() {
			while (pending.Count > 0) Start(pending[0]);
		}

		// One frame: a physics step, then Update and OnGUI for each live script.
		public static void Frame() {
			StartPending();
			Input.up = Input.lifted;
			Input.lifted = false;
			Broadcast("FixedUpdate");
			foreach (GameObject o in objects.ToArray()) {
				Rigidbody2D body = o.rigidbody2D;
				if (o.activeSelf && body) body.Step(Time.deltaTime);
			}
			Broadcast("Update");
			Broadcast("OnGUI");
			Input.up = false;
			Time.frames++;
		}

		static void Broadcast(string message) {
			foreach (GameObject o in objects.ToArray()) o.SendMessage(message);
		}

		internal static void Added(Component c) {
			pending.Add(c);
			Send(c, "Awake", null);
		}

		internal static void Start(Component c) {
			if (pending.Remove(c)) Send(c, "Start", null);
		}

		internal static void Remove(GameObject o) {
			o.destroyed = true;
			objects.Remove(o);
			pending.RemoveAll(c => c.gameObject == o);
		}

		// As the engine does, an exception in a script is logged and the game goes on.
		internal static void Send(Component c, string message, object value) {
			MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try {
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
			} catch (TargetInvocationException e) {
				Console.WriteLine(e.InnerException);
			}
		}
	}
}
