/*
 * Drives the home camera as a small state machine: movGoCheck holds a code, and Update moves the
 * camera a fixed step each frame until it reaches that code's target, then resets the code to 0.
 * Buttons set movGoCheck, and lvlNum, to start slides, and Start restores the position the player
 * left from using flags that other screens saved in PlayerPrefs.
 */
using UnityEngine;

public class cameraJShome : MonoBehaviour {
	
	public int movGoCheck;
	public int lvlNum;
	
	public int listBackCheck;
	public GameObject listObj;
	public GameObject listObj2;
	
	// Use this for initialization
	public void Start () {
		// Less than five seconds since app launch is treated as a fresh start, so every return
		// flag is cleared instead of read.
		if(Time.realtimeSinceStartup < 5){
			//*** バックホーム
			PlayerPrefs.SetInt ("backhomeCheck",0);
			
			//リトライ
			PlayerPrefs.SetInt ("retryCheck",0);
			
			//リストバック
			PlayerPrefs.SetInt ("listBackCheck",0);
			
			//広告表示用を
			PlayerPrefs.SetInt ("cmAdCnt",0);
			movGoCheck = 0;
			listBackCheck = 0;
		}else{
			// Each flag is read and then reset to 0 so it applies to only one load of this scene;
			// setBackbtn saves 5 here.
			movGoCheck = PlayerPrefs.GetInt ("backhomeCheck");
			PlayerPrefs.SetInt ("backhomeCheck",0);
			
			//リトライ
			PlayerPrefs.SetInt ("retryCheck",0);
			
			listBackCheck = PlayerPrefs.GetInt ("listBackCheck");
			PlayerPrefs.SetInt ("listBackCheck",0);
		}
		
		
		
		//判断
		if(listBackCheck == 1){
			int oyaListCheck = PlayerPrefs.GetInt ("oyaListCheck");
			if(oyaListCheck == 1){
				Vector3 listPos = listObj.transform.localPosition;
				listPos.y=0;
				listObj.transform.localPosition = listPos;
				Vector3 list2Pos = listObj2.transform.localPosition;
				list2Pos.y=10;
				listObj2.transform.localPosition = list2Pos;
			}else if(oyaListCheck == 2){
				Vector3 listPos = listObj.transform.localPosition;
				listPos.y=10;
				listObj.transform.localPosition = listPos;
				Vector3 list2Pos = listObj2.transform.localPosition;
				list2Pos.y=0;
				listObj2.transform.localPosition = list2Pos;
			}
			
			movGoCheck = 0;
			Vector3 pos = transform.localPosition;
			pos.x=18;
			transform.localPosition = pos;
		}
		
		if(movGoCheck == 5){
			Vector3 pos = transform.localPosition;
			pos.x=6;
			transform.localPosition = pos;
		}
		
	}
	
	// Update is called once per frame
	public void Update () {
		// Steps are per frame, not scaled by time; from x 0, code 1 reaches 9.6 on the eighth
		// frame and is clamped to 9.
		if(movGoCheck == 1){
			Vector3 pos = transform.localPosition;
			pos.x+=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x > 9){
				pos = transform.localPosition;
				pos.x=9;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}else if(movGoCheck == 55){
			Vector3 pos = transform.localPosition;
			pos.x+=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x > 26){
				// The scene to load is named by the level number, so lvlNum 12 loads scene "12".
				Application.LoadLevel(""+lvlNum);
				
				movGoCheck = 0;
			}
		}else if(movGoCheck == 22){
			Vector3 pos = transform.localPosition;
			pos.x-=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x <= 9){
				pos = transform.localPosition;
				pos.x=9;
				transform.localPosition = pos;
				movGoCheck = 0;
				
				// Arriving back at x 9 hides both lists by moving them to y 10.
				Vector3 listPos = listObj.transform.localPosition;
				listPos.y=10;
				listObj.transform.localPosition = listPos;
				Vector3 list2Pos = listObj2.transform.localPosition;
				list2Pos.y=10;
				listObj2.transform.localPosition = list2Pos;
			}
		}else if(movGoCheck == 222){
			Vector3 pos = transform.localPosition;
			pos.x-=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x <= 0){
				pos = transform.localPosition;
				pos.x=0;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}else if(movGoCheck == 33){
			Vector3 pos = transform.localPosition;
			pos.y-=2;
			transform.localPosition = pos;
			
			if(transform.localPosition.y <= -13.08658f){
				pos = transform.localPosition;
				pos.y=-13.08658f;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}else if(movGoCheck == 77){
			Vector3 pos = transform.localPosition;
			pos.y+=2;
			transform.localPosition = pos;
			
			if(transform.localPosition.y >= 0){
				pos = transform.localPosition;
				pos.y=0;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}else if(movGoCheck == 30){
			Vector3 pos = transform.localPosition;
			pos.x+=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x >= 18){
				pos = transform.localPosition;
				pos.x=18;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}
	}
}
