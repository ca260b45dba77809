using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test launches the example on a clean engine and drives its scenes with its commands.
public abstract class Host {
	readonly StringWriter printed = new StringWriter();

	protected Host() {
		Console.SetOut(printed);
		Program.Launch();
	}

	protected static void Run(params string[] commands) {
		foreach (string c in commands) Program.Run(c);
	}

	// What was printed since the last call.
	protected string Printed() {
		string text = printed.ToString();
		printed.GetStringBuilder().Clear();
		return text;
	}

	protected static GameObject Obj(string name) {
		return Engine.objects.Find(o => o.name == name);
	}

	protected static Vector3 At(string name) {
		return Obj(name).transform.position;
	}

	protected static bool Shown(string name) {
		return Obj(name).renderer.enabled;
	}

	protected static int Count(string name) {
		return Engine.objects.FindAll(o => o.name == name).Count;
	}

	// A level, with play started by a touch at the centre.
	protected static void Play() {
		Run("load 1", "touch 320 500", "frames 1");
	}
}
