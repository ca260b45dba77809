/*
 * Sets up a menu button that is hidden by language or OS version and that, when pressed, plays a
 * sound and opens a page chosen by btnNum.
 */
using UnityEngine;

[System.Serializable]
public class tweetBtn : MonoBehaviour {
	public GameObject btnSe;
	public btnSe btnSesrc;
	public int LevelNumber;
	public int btnNum;
	public int OsNumber;
	public int jpen;
	
	
	public void Start () {
		if (Application.systemLanguage.ToString() != "Japanese") {
			//海外向け
			jpen = 1;
		} else {
			jpen = 0;
		}
		
		// Buttons 4 and 5 form a language pair: non-Japanese systems hide 4, and Japanese systems
		// hide 5.
		if(jpen == 1)
			{
				
				if(btnNum == 4)
				{
					guiTexture.enabled = false;
					guiTexture.color = new Color(0,0,0,0);
				}
				
			}else{
				
				if(btnNum == 5)
				{
					guiTexture.enabled = false;
					guiTexture.color = new Color(0,0,0,0);
				}
			}
			
		// Takes the text before the first dot as the major version, so "iPhone OS 7.1" gives 7;
		// below 6 the button is hidden.
		string version = SystemInfo.operatingSystem.Replace("iPhone OS ","");
		int dot = version.IndexOf('.');
		version = version.Substring(0, dot > 0 ? dot : 1);
		int major = UnityScript.Lang.UnityBuiltins.parseInt(version);
		
		if(major >= 6)
		{
			return;
		}else{
			guiTexture.enabled = false;
			guiTexture.color = new Color(0,0,0,0);
		}
	}
	public void OnMouseDown () {
		// The press sound comes from the btnSe component on the btnSe GameObject and plays before
		// any page opens.
		btnSesrc = (btnSe)btnSe.GetComponent("btnSe");
		btnSesrc.btndownFunc();
		
		if (btnNum == 3) {
			return;
		} else if (btnNum == 4 || btnNum == 5) {
			if (jpen == 1) {
				Application.OpenURL("http://lorsara.example/m/en.html");
			}else if (jpen == 0) {
				Application.OpenURL("http://lorsara.example/m/jp.html");
			}
			return;
		}
		if (btnNum == 6) {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorsara.cliffcat");
		}
		if (btnNum == 7) {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorsara.rocknhouse");
		}
	}
	
	public void ShowLeaderboard () {
		if (Social.localUser.authenticated) Social.ShowLeaderboardUI();
	}
 
}
