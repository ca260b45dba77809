/*
 * Leaderboard button: pressing plays the click sound when it is enabled, shows the pressed overlay
 * and opens the leaderboard, and releasing hides the overlay again.
 */
using UnityEngine;

public class GCbtn : MonoBehaviour {
	public GameObject btnSe;
	public btnSe btnSesrc;
	public int soundOnOff;
	public GameObject overbtns;
	
	public void Start(){
		
		overbtns.renderer.enabled = false;
		
	}
	
	public void OnMouseDown () {
		// A stored value of 0 means sound is on, and the pref reads 0 when it was never set.
		soundOnOff = PlayerPrefs.GetInt("soundOnOff");
		if(soundOnOff == 0){
			btnSesrc = (btnSe)this.btnSe.GetComponent ("btnSe");
			btnSesrc.btndownFunc ();
		}
		overbtns.renderer.enabled = true;
		ShowLeaderboard();
	}
	
	public void OnMouseUp () {
		overbtns.renderer.enabled = false;
	}
	
	public void ShowLeaderboard () {
		// Opens the leaderboard UI only once sign-in has succeeded.
		if (Social.localUser.authenticated) { //すでにログインが完了している
			Social.ShowLeaderboardUI (); //リーダーボードを表示する
		}
	}
}
