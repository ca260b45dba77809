using UnityEngine;

/// <summary>
/// On release, opens a mail link to a fixed address with the app name as the subject.
/// </summary>
public class setMailBtn : MonoBehaviour {
	
	public void OnMouseDown () {
		
	}
	
	
	public void OnMouseUp() {
		string mailAddress;
		string mailTitle;
		
		//ここでメールアドレス入力
		mailAddress = "info@gamestudio.example";
		mailTitle = "RocknHouseiOS";
		
		Application.OpenURL("mailto:" + mailAddress + "?subject=" + mailTitle);
	}
	
}
