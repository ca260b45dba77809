using UnityEngine;

/// <summary>
/// Draws three full-width buttons stacked in 100-pixel rows at y 0, 100 and 200 that hide, show or
/// refresh the banner ad through AdMobManager.
/// </summary>
public class Sample : MonoBehaviour {
	public void OnGUI () {
		int i = 0;
		int height = 100;
		
		
		if (GUI.Button(new Rect (0 , i*height, Screen.width, height), "Hide Ad")){
			AdMobManager.instance.hide ();
		}
		i++;
		
		
		if (GUI.Button(new Rect (0 , i*height, Screen.width, 100), "Show Ad")){
			AdMobManager.instance.show();
		}
		i++;
		
		if (GUI.Button(new Rect (0 , i*height, Screen.width, height), "Refresh Ad")){
			AdMobManager.instance.refresh ();
		}
		i++;
	}
}
