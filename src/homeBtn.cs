using UnityEngine;

/// <summary>
/// Home button; also saves device flags read elsewhere.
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
		
		// Concatenation turns the generation enum into its name for the string compare.
		string a = string.Empty;
		a = a + iPhoneSettings.generation;
		
		if(a == "iPhone4" || a == "iPhone3GS"){
			PlayerPrefs.SetInt ("iphone4and3GScheck" , 1);
		}
		
		// Keeps the major version, e.g. "iPhone OS 5.1.1" becomes "5".
		string c = SystemInfo.operatingSystem.Replace("iPhone OS ", string.Empty);
		print(c);
		c=c.Split('.')[0];
		print(c);
		int d = UnityScript.Lang.UnityBuiltins.parseInt(c);
		
		// iOS45check is 1 below major version 6 and 0 from 6 up.
		if(d >= 6){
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
	
	/// <summary>
	/// State 1 slides the camera right to x 9.
	/// </summary>
	public void OnMouseUp () {
		this.cameraJShome = (cameraJShome)camObj.GetComponent ("cameraJShome");
		this.cameraJShome.movGoCheck = 1;
		
		overbtn.renderer.enabled = false;
		renderer.enabled = true;
	}
}
