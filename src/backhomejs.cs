/*
 * Back button that plays the click sound and shows its overlay on press, then on release tells the
 * camera controller which slide to run by setting its state code.
 */
using UnityEngine;

public class backhomejs : MonoBehaviour {
	public GameObject camObj;//カメラ用オブジェクト
	public cameraJShome camera_lists;
	
	public GameObject btnSe;
	public btnSe btnSesrc;
	public int soundOnOff;
	
	public GameObject over;
	public int myNum;

	
	public void Start(){
		
		over.renderer.enabled = false;
		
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
		camera_lists = (cameraJShome)camObj.GetComponent ("cameraJShome");
		// myNum 1 requests code 222, which slides the camera left to x 0; any other value requests
		// 22, which slides it to x 9 and hides both lists.
		if(myNum == 1){
			camera_lists.movGoCheck = 222;
		}else{
			camera_lists.movGoCheck = 22;
		}
		
		over.renderer.enabled = false;
	}
	
}
