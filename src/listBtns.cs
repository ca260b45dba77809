using UnityEngine;

/// <summary>
/// Level button that takes its number from its field or its object name and shows either a lock or
/// a star rating. When unlocked, releasing it slides the camera and loads that level's scene.
/// </summary>
public class listBtns : MonoBehaviour {
	public GameObject camObj;//カメラ用オブジェクト
	public cameraJShome camera_lists;
	
	public GameObject star0Obj;
	public GameObject star1Obj;
	public GameObject star2Obj;
	public GameObject star3Obj;
	public GameObject rockObjMaji;
	public int myNameNum;
	
	public int maxLvl;
	
	public int soundOnOff;
	public GameObject btnSe;
	public btnSe btnSesrc;
	
	
	public void Start(){
		renderer.enabled = false;
		
		
		if(myNameNum == 0){
			// With no number set, the object name is parsed, so an object named "7" becomes level
			// 7.
			myNameNum = UnityScript.Lang.UnityBuiltins.parseInt (name);
		}
		
		int tmpScore = PlayerPrefs.GetInt ("score" + myNameNum);
		
		
		// Levels above 30 unlock from "starAllNewYork" plus 30, so a stored 2 gives maxLvl 33 and
		// opens levels 31 to 33. Lower levels use "starAll", so a stored 4 opens levels 1 to 5.
		if(myNameNum > 30){
			maxLvl = PlayerPrefs.GetInt ("starAllNewYork") + 1;
			
			maxLvl = maxLvl + 30;//30レベルまで
		}else{
			maxLvl = PlayerPrefs.GetInt ("starAll") + 1;
		}
		
		
		star0Obj.renderer.enabled = false;
		star1Obj.renderer.enabled = false;
		star2Obj.renderer.enabled = false;
		star3Obj.renderer.enabled = false;
		
		
		if(maxLvl >= myNameNum){
			rockObjMaji.renderer.enabled = false;
			// The saved score sets the stars: 50 or more gives three, 40 to 49 two, 20 to 39 one,
			// and below 20 none.
			if(tmpScore >= 50){
				star3Obj.renderer.enabled = true;
			}else if(tmpScore >= 40){
				star2Obj.renderer.enabled = true;
			}else if(tmpScore >= 20){
				star1Obj.renderer.enabled = true;
			}else{
				star0Obj.renderer.enabled = true;
			}
		}else{//falseなら、ロック
			rockObjMaji.renderer.enabled = true;
		}
	}
	
	public void OnMouseDown () {
		if(maxLvl >= myNameNum){
			soundOnOff = PlayerPrefs.GetInt("soundOnOff");
			if(soundOnOff == 0){
				btnSesrc = (btnSe)this.btnSe.GetComponent ("btnSe");
				btnSesrc.btndownFunc ();
			}
		}
	}
	public void OnMouseUp () {
		if(maxLvl >= myNameNum){
			camera_lists = (cameraJShome)camObj.GetComponent ("cameraJShome");
			camera_lists.lvlNum = myNameNum;
			// Code 55 slides the camera right and loads scene lvlNum once x passes 26.
			camera_lists.movGoCheck = 55;
		}
	}
	
}
