using UnityEngine;

/// <summary>
/// Slides the camera between screens. movGoCheck picks the motion; 0 means idle, and each motion
/// sets it back to 0 when it ends.
/// </summary>
public class cameraJShome : MonoBehaviour {
	
	public int movGoCheck;
	public int lvlNum;
	
	public int listBackCheck;
	public GameObject listObj;
	public GameObject listObj2;
	
	// Use this for initialization
	public void Start () {
		float oyaYoko = 0.0f;
		
		// Under five seconds since launch counts as a fresh start, so the hand-off flags left by
		// the previous run are cleared instead of read.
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
			// Flags are read once and reset to 0, so a flag acts only on the first load after it
			// was set.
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
				oyaYoko = 0;
				Vector3 listPos = listObj.transform.localPosition;
				listPos.y=oyaYoko;
				listObj.transform.localPosition = listPos;
				int oya2Yoko = 10;
				Vector3 list2Pos = listObj2.transform.localPosition;
				list2Pos.y=oya2Yoko;
				listObj2.transform.localPosition = list2Pos;
			}else if(oyaListCheck == 2){
				int oyaYoko1 = 10;
				Vector3 listPos = listObj.transform.localPosition;
				listPos.y=oyaYoko1;
				listObj.transform.localPosition = listPos;
				int oya2Yoko1 = 0;
				Vector3 list2Pos = listObj2.transform.localPosition;
				list2Pos.y=oya2Yoko1;
				listObj2.transform.localPosition = list2Pos;
			}
			
			movGoCheck = 0;
			int yoko = 18;
			Vector3 pos = transform.localPosition;
			pos.x=yoko;
			transform.localPosition = pos;
		}
		
		// State 5 from setBackbtn places the camera straight at x 6 with no slide.
		if(movGoCheck == 5){
			int yoko = 6;
			Vector3 pos = transform.localPosition;
			pos.x=yoko;
			transform.localPosition = pos;
		}
		
	}
	
	// Update is called once per frame
	public void Update () {
		// Moves 1.2 per frame, about 8 frames from 0 to 9; the position is then clamped to exactly
		// 9.
		if(movGoCheck == 1){
			Vector3 pos = transform.localPosition;
			pos.x+=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x > 9){
				int a9 = 9;
				pos = transform.localPosition;
				pos.x=a9;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}else if(movGoCheck == 55){
			Vector3 pos = transform.localPosition;
			pos.x+=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x > 26){
				string tmp = ""+lvlNum;
				Application.LoadLevel(tmp);
				
				movGoCheck = 0;
			}
		}else if(movGoCheck == 22){
			Vector3 pos = transform.localPosition;
			pos.x-=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x <= 9){
				int a9 = 9;
				pos = transform.localPosition;
				pos.x=a9;
				transform.localPosition = pos;
				movGoCheck = 0;
				
				int y = 10;
				Vector3 listPos = listObj.transform.localPosition;
				listPos.y=y;
				listObj.transform.localPosition = listPos;
				int y2 = 10;
				Vector3 list2Pos = listObj2.transform.localPosition;
				list2Pos.y=y2;
				listObj2.transform.localPosition = list2Pos;
			}
		}else if(movGoCheck == 222){
			Vector3 pos = transform.localPosition;
			pos.x-=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x <= 0){
				int a0 = 0;
				pos = transform.localPosition;
				pos.x=a0;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}else if(movGoCheck == 33){
			Vector3 pos = transform.localPosition;
			pos.y-=2;
			transform.localPosition = pos;
			
			if(transform.localPosition.y <= -13.08658f){
				float a1 = -13.08658f;
				pos = transform.localPosition;
				pos.y=a1;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}else if(movGoCheck == 77){
			Vector3 pos = transform.localPosition;
			pos.y+=2;
			transform.localPosition = pos;
			
			if(transform.localPosition.y >= 0){
				int a77 = 0;
				pos = transform.localPosition;
				pos.y=a77;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}else if(movGoCheck == 30){
			Vector3 pos = transform.localPosition;
			pos.x+=1.2f;
			transform.localPosition = pos;
			if(transform.localPosition.x >= 18){
				int a2 = 18;
				pos = transform.localPosition;
				pos.x=a2;
				transform.localPosition = pos;
				movGoCheck = 0;
			}
		}
	}
}
