using UnityEngine;

/// <summary>
/// Parent button for one of two level lists: it keeps its list hidden until pressed, can be locked
/// by stars, and on release slides the camera to the list view.
/// </summary>
public class homeListOya : MonoBehaviour {
	public GameObject camObj;//カメラ用オブジェクト
	public cameraJShome cameraJShome;
	public GameObject overbtn;
	
	public GameObject btnSe;
	public btnSe btnSesrc;
	public int soundOnOff;
	
	public int mylistNum;
	
	public GameObject listObj;
	public GameObject rockObj;
	
	public int maxLvl;
	public int rockCheck;
	
	// Use this for initialization
	public void Start () {
		
		overbtn.renderer.enabled = false;
		
		Vector3 listPos = listObj.transform.localPosition;
		listPos.y=10;
		listObj.transform.localPosition = listPos;
		
		// List 2 unlocks at 20 total stars in "starAll"; with 19 it stays locked, showing the lock
		// and hiding this button. Other lists keep rockCheck as it is set on the component.
		if(mylistNum == 2){
			maxLvl = PlayerPrefs.GetInt ("starAll");
			
			if(maxLvl >= 20){
				rockCheck = 0;
				rockObj.renderer.enabled = false;
			}else{
				rockCheck = 1;
				rockObj.renderer.enabled = true;
				renderer.enabled = false;
			}
		}
		
	}
	
	public void OnMouseDown () {
		if(rockCheck == 0){
			soundOnOff = PlayerPrefs.GetInt("soundOnOff");
			if(soundOnOff == 0){
				btnSesrc = (btnSe)this.btnSe.GetComponent ("btnSe");
				btnSesrc.btndownFunc ();
			}
			
			overbtn.renderer.enabled = true;
			renderer.enabled = false;
			
			Vector3 listPos = listObj.transform.localPosition;
			listPos.y=0;
			listObj.transform.localPosition = listPos;
			
			// Remembers which list was opened so that cameraJShome can restore it when the player
			// comes back from a level.
			if(mylistNum == 2){
				PlayerPrefs.SetInt ("oyaListCheck" , 2);
			}else if(mylistNum == 1){
				PlayerPrefs.SetInt ("oyaListCheck" , 1);
			}
		}
	}
	
	public void OnMouseUp () {
		if(rockCheck == 0){
			this.cameraJShome = (cameraJShome)camObj.GetComponent ("cameraJShome");
			// Code 30 slides the camera right to x 18.
			this.cameraJShome.movGoCheck = 30;
			
			overbtn.renderer.enabled = false;
			renderer.enabled = true;
		}
	}
}
