using UnityEngine;

/// <summary>
/// Back button on the settings view: release saves backhomeCheck 5 and sets camera code 77, which
/// raises the camera by 2 per frame to y 0.
/// </summary>
public class setBackbtn : MonoBehaviour {
	public GameObject camObj;//カメラ用オブジェクト
	public cameraJShome cameraJShome;
	
	public GameObject over;
	
	public GameObject btnSe;
	public btnSe btnSesrc;
	public int soundOnOff;
	
	public void Start(){
		over.renderer.enabled = false;
	}
	
	public void Update () {
		
	}
	
	public void OnMouseDown () {
		soundOnOff = PlayerPrefs.GetInt("soundOnOff");
		if(soundOnOff == 0){
			btnSesrc = (btnSe)this.btnSe.GetComponent ("btnSe");
			btnSesrc.btndownFunc ();
		}
		over.renderer.enabled = true;
	}
	
	public void OnMouseUp () {
		// The next load of the home scene, after the first five seconds, reads this 5 and starts
		// the camera at x 6.
		PlayerPrefs.SetInt ("backhomeCheck",5);
		
		this.cameraJShome = (cameraJShome)camObj.GetComponent ("cameraJShome");
		this.cameraJShome.movGoCheck = 77;
		
		over.renderer.enabled = false;
	}
}
