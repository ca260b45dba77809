// Stand-in for the ad plug-in (an ad service, not rebuilt): keeps whether the ad shows and prints
// what it was asked to do.
using System;

public class AdMobManager {
	public static AdMobManager instance = new AdMobManager();
	public bool shown;

	public void hide() {
		shown = false;
		Console.WriteLine("ad hidden");
	}

	public void show() {
		shown = true;
		Console.WriteLine("ad shown");
	}

	public void refresh() {
		Console.WriteLine("ad refreshed");
	}
}
