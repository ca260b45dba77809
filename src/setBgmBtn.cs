using UnityEngine;

/// <summary>
/// BGM toggle; "bgmOnOff" 0 means on. Only the saved pref changes here, the toggle has no playback
/// effect.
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
		connectionGUI = GameObject.Find("bgm");
		
		if(connectionGUI){
			connectionGUI.SetActive(false); // オブジェクトを非表示にする。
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
