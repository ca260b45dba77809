using UnityEngine;

/// <summary>
/// BGM toggle; "bgmOnOff" 0 means on. Each press saves the pref and deactivates the object named
/// "bgm" when the music goes off, or reactivates it when the music goes back on.
/// </summary>
public class setBgmBtn : MonoBehaviour {
	public GameObject overbtn;
	public int soundOnOff;
	public GameObject connectionGUI;
	// Use this for initialization
	public void Start () {
		soundOnOff = PlayerPrefs.GetInt ("bgmOnOff");
		
		if(soundOnOff == 0){
			overbtn.renderer.enabled = false;
			renderer.enabled = true;
		}else{
			overbtn.renderer.enabled = true;
			renderer.enabled = false;
		}
	}
	
	public void OnMouseDown () {
		////// Sound
		if(!connectionGUI){
			connectionGUI = GameObject.Find("bgm");
		}
		
		if(connectionGUI){
			connectionGUI.SetActive(soundOnOff != 0); // オンからオフで非表示、オフからオンで表示にする。
		}
		
		if(soundOnOff == 0){
			soundOnOff = 1;
		}else{
			soundOnOff = 0;
		}
		
		if(soundOnOff == 0){
			overbtn.renderer.enabled = false;
			renderer.enabled = true;
		}else{
			overbtn.renderer.enabled = true;
			renderer.enabled = false;
		}
		
		PlayerPrefs.SetInt ("bgmOnOff",soundOnOff);
	}
	
	public void OnMouseUp () {
	}
}
