using UnityEngine;

/// <summary>
/// Settings button: a press plays the click sound when sound is on and shows the overlay, and a
/// release hides the overlay and sets camera code 33, which lowers the camera by 2 per frame to y
/// -13.08658.
/// </summary>
public class home_seting : MonoBehaviour {
	public GameObject camObj;//カメラ用オブジェクト
	public cameraJShome cameraJShome;
	public GameObject overbtns;
	
	public GameObject btnSe;
	public btnSe btnSesrc;
	public int soundOnOff;
	
	
	public void Start(){
		
		overbtns.renderer.enabled = false;
		
	}
	
	public void Update () {
		
	}
	
	public void OnMouseDown () {
		soundOnOff = PlayerPrefs.GetInt("soundOnOff");
		if(soundOnOff == 0){
			btnSesrc = (btnSe)this.btnSe.GetComponent ("btnSe");
			btnSesrc.btndownFunc ();
		}
		overbtns.renderer.enabled = true;
	}
	
	public void OnMouseUp () {
		this.cameraJShome = (cameraJShome)camObj.GetComponent ("cameraJShome");
		this.cameraJShome.movGoCheck = 33;
		
		overbtns.renderer.enabled = false;
	}
}
