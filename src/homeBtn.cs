using UnityEngine;

/// <summary>
/// Home button whose Start records device flags in PlayerPrefs and whose release sends the camera
/// back to the home position.
/// </summary>
public class homeBtn : MonoBehaviour {
	
	public GameObject camObj;//カメラ用オブジェクト
	public cameraJShome cameraJShome;
	public GameObject overbtn;
	
	public GameObject btnSe;
	public btnSe btnSesrc;
	public int soundOnOff;
	
	
	// Use this for initialization
	public void Start () {
		
		overbtn.renderer.enabled = false;
		
		string generation = iPhoneSettings.generation.ToString();
		
		// Only these two generation names set the flag, and other devices leave any stored value
		// as it was.
		if(generation == "iPhone4" || generation == "iPhone3GS"){
			PlayerPrefs.SetInt ("iphone4and3GScheck" , 1);
		}
		
		// Strips the prefix and keeps the part before the first dot, so "iPhone OS 7.1.2" gives
		// major 7 and stores iOS45check 0, while a major below 6 stores 1.
		string version = SystemInfo.operatingSystem.Replace("iPhone OS ", string.Empty);
		print(version);
		version=version.Split('.')[0];
		print(version);
		int major = UnityScript.Lang.UnityBuiltins.parseInt(version);
		
		if(major >= 6){
			PlayerPrefs.SetInt ("iOS45check" , 0);
		}else{
			PlayerPrefs.SetInt ("iOS45check" , 1);
		}
		
	}
	
	public void OnMouseDown () {
		soundOnOff = PlayerPrefs.GetInt("soundOnOff");
		if(soundOnOff == 0){
			btnSesrc = (btnSe)this.btnSe.GetComponent ("btnSe");
			btnSesrc.btndownFunc ();
		}
		
		overbtn.renderer.enabled = true;
		renderer.enabled = false;
	}
	
	public void OnMouseUp () {
		this.cameraJShome = (cameraJShome)camObj.GetComponent ("cameraJShome");
		// Code 1 slides the camera right until it stops at x 9.
		this.cameraJShome.movGoCheck = 1;
		
		overbtn.renderer.enabled = false;
		renderer.enabled = true;
	}
}
