using UnityEngine;

/// <summary>
/// Picks a web page in Start by whether the system language is Japanese, and opens that page on
/// release.
/// </summary>
public class setWebBtn : MonoBehaviour {
	public int jpenint;
	public void Start(){
		if(Application.systemLanguage.ToString () != "Japanese"){
			jpenint = 0;
		}else{
			jpenint = 1;
		}
	}
	
	public void OnMouseDown () {
		
	}
	
	public void OnMouseUp () {
		if(jpenint == 0){
			Application.OpenURL("http://gamestudio.example/");
		}else{
			Application.OpenURL("http://gamestudio.example/index_jp.html");
		}
	}
}
