/*
 * Runs the player's flight, spawning and scoring through gameOverCheck, where 2 waits for a first
 * touch, 0 is play and 1 is game over. Update turns the touch into goCheck, FixedUpdate turns
 * goCheck into force and tilt, and OnCollisionEnter2D scores or ends the run.
 */
using UnityEngine;

[System.Serializable]
public class player : MonoBehaviour {
	public GameObject help;
	public GameObject birdBatu;
	public GameObject scoretxt;
	public GameObject ResultObject;
	
	public AudioClip audioClipCoin;
	public AudioClip audioClipIwa;
	public AudioClip audioClipJump;
	
	/// <summary>
	/// Steering mode, written in Update and read in FixedUpdate: 0 coasts, 1 goes left, 2 goes
	/// right and 3 goes straight up.
	/// </summary>
	public int goCheck;
	public GameObject gameoverTxt;
	public GameObject hiscoretxt;
	public GameObject blockPrefab;
	public GameObject okashiPrefab;
	public GameObject hashiraL;
	public GameObject hashiraR;
	public GameObject cameraObj;
	public float leftAria;
	public float rightAria;
	public int cnt;
	public int score;
	public string scorestr;
	public int gameOverCheck;
	public int scoreHi;
	/// <summary>
	/// Becomes 1 once the jump sound has played for the current press and is cleared on release, so
	/// each press plays the sound only once.
	/// </summary>
	public int jumpSeOnewCehck;
	
	public void Start () {
		gameOverCheck = 2;
		scoreHi = PlayerPrefs.GetInt("hiscore");
		float w = Screen.width;
		// The left third of the screen steers left, the right third steers right, and the middle
		// third flies straight up (goCheck 3).
		leftAria = w / 3;
		rightAria = w / 3 * 2;
		
		Vector3 vec3 = new Vector3();
		vec3.z = 20;//カメラのZ座標
		vec3.y = 0;
		vec3.x = Screen.width;
		// Converts the screen's right edge at depth 20 into world space, so the pillars sit at the
		// visible edges, mirrored around x 0.
		vec3 = Camera.main.ScreenToWorldPoint(vec3);
		Vector3 posR = hashiraR.transform.localPosition;
		posR.x = vec3.x;
		hashiraR.transform.localPosition = posR;
	
		Vector3 posL = hashiraL.transform.localPosition;
		posL.x = -vec3.x;
		hashiraL.transform.localPosition = posL;
		
		scoretxt.guiText.text = "0";
		
		Vector3 posb = ResultObject.transform.position;
		posb.y = -12;
		ResultObject.transform.position = posb;
		help.renderer.enabled = true;
		birdBatu.renderer.enabled = false;
		AdMobManager.instance.hide ();
		AdMobManager.instance.refresh ();
	}
	
	public void Update () {
		
		if (gameOverCheck == 0) {
			// About every 30 Update frames, a block and an "okashi" spawn together at y 15 and a
			// random x between -5 and 5.
			if (cnt >= 30) {
				
				float x = Random.Range(-5f,5f);
				Vector2 pos = new Vector2(x,15);
				Instantiate(blockPrefab,pos,transform.rotation);
				Instantiate(okashiPrefab,pos,transform.rotation);
				cnt = 0;
			}
			cnt ++;
			if (Input.GetMouseButtonUp(0)) {
				jumpSeOnewCehck = 0;
			} else if (Input.GetMouseButton(0)) {
				if (jumpSeOnewCehck == 0) {
					audio.volume = 0.5f;
					audio.pitch = 1.5f;
					audio.PlayOneShot(audioClipJump);
					jumpSeOnewCehck = 1;
				}
				Vector3 pos = Input.mousePosition;
				pos.z = 0;
				// At or above y 4, thrust is cut whatever the touch, which keeps the player below
				// that height.
				if (transform.position.y >= 4) {
					goCheck =0;
				}
				else if (pos.x > rightAria) {
					goCheck = 2;
				}
				else if (pos.x < leftAria) {
					goCheck = 1;
				}
				else {
					goCheck = 3;
				}
			} else {
				goCheck = 0;
			}
		}else if (gameOverCheck == 2) {
			if (Input.GetMouseButton(0)) {
				help.renderer.enabled = false;
				AdMobManager.instance.hide ();
				gameOverCheck = 0;
			}
		}
	
	}
	public void FixedUpdate () {
		if (gameOverCheck == 0) {
			
			
			float fuwa = 5;
			float playerRotZ = transform.localEulerAngles.z;
			
			// With fuwa 5, a side press pushes by (-15, 22.5) or (15, 22.5) each physics step and
			// tilts the player 1.6 degrees toward the push.
			if (goCheck == 1) {
				rigidbody2D.AddForce(new Vector2(-3 * fuwa, 4.5f * fuwa));
				
				transform.Rotate(0,0,1.6f);
			}else if (goCheck == 2)
			{
				rigidbody2D.AddForce(new Vector2(3 * fuwa, 4.5f * fuwa));
				
				transform.Rotate(0,0,-1.6f);
			}else if (goCheck == 0)
			{
				
				// localEulerAngles.z runs from 0 to 360, so a value between 0 and 180 is a tilt
				// one way and above 180 is a tilt the other way; each step turns back toward
				// upright.
				if (playerRotZ > 0 && playerRotZ < 180){
					transform.Rotate(0,0,-4);
				}else if (playerRotZ > 180 && playerRotZ < 365){
					transform.Rotate(0,0,4);
				}
				
			}else if (goCheck == 3)
			{
				rigidbody2D.AddForce(new Vector2(0, 6 * fuwa));
				if (playerRotZ > 0 && playerRotZ < 180 ) {
					transform.Rotate(0,0,-0.7f);
				} else if (playerRotZ > 180 && playerRotZ < 365) {
					transform.Rotate(0,0,0.7f);
				}
				
			}
		}
	}
	
	public void OnCollisionEnter2D(Collision2D collision) {
		if (gameOverCheck == 0) {
			if (collision.gameObject.CompareTag("okashi"))
			{
				score += 1;
				Destroy(collision.gameObject);
				scorestr = "" + score;
				scoretxt.guiText.text = scorestr;
				audio.PlayOneShot(audioClipCoin);
				
			}else if (collision.gameObject.CompareTag("hashira"))
			{
				// Leaving state 0 here stops all further collision handling, so only the first
				// "hashira" hit counts.
				gameOverCheck = 1;
				audio.PlayOneShot(audioClipIwa);
				transform.Rotate(0,0,180);
				AdMobManager.instance.show ();
				Vector3 pos = ResultObject.transform.position;
				pos.y = -11.2f;
				ResultObject.transform.position = pos;
				birdBatu.renderer.enabled = true;
				// The record is saved only when it is beaten, and scoreHi itself is not updated,
				// so the text shows the previous value.
				if (scoreHi < score) {
					PlayerPrefs.SetInt("hiscore",score);
					scoretxt.guiText.color = new Color(1,0,0);
					
					gameoverTxt.guiText.text = "HIGHSCORE!!";
					gameoverTxt.guiText.color = new Color(1,0,0);
					hiscoretxt.guiText.text = "previous HIGHSCORE : " + scoreHi;
					
				}else{
					hiscoretxt.guiText.text = "HIGHSCORE : " + scoreHi;
				}
			}
			
		}
	}
}
