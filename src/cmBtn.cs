using UnityEngine;

/// <summary>
/// Shows itself when the system language is Japanese and shows the icon object otherwise, and opens
/// a store page on release.
/// </summary>
public class cmBtn : MonoBehaviour {
	public GameObject icon;
	
	public void Start(){
		if(Application.systemLanguage.ToString () != "Japanese"){
			renderer.enabled = false;
			icon.renderer.enabled = true;
		}else{
			renderer.enabled = true;
			icon.renderer.enabled = false;
		}
	}
	
	public void OnMouseUp () {
		Application.OpenURL("https://itunes.apple.com/jp/app/idYOUR_APP_ID");
	}
}
