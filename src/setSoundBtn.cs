using UnityEngine;

/// <summary>
/// Sound effects toggle stored under "soundOnOff", where 0 means on: Start shows the matching
/// sprite, and each press flips the value, swaps which of this and overbtn is visible, and saves
/// it.
/// </summary>
public class setSoundBtn : MonoBehaviour {
	public GameObject overbtn;
	public int soundOnOff;
	
	// Use this for initialization
	public void Start () {
		soundOnOff = PlayerPrefs.GetInt ("soundOnOff");
		
		if(soundOnOff == 0){
			overbtn.renderer.enabled = false;
			renderer.enabled = true;
		}else{
			overbtn.renderer.enabled = true;
			renderer.enabled = false;
		}
	}
	
	public void OnMouseDown () {
		if(soundOnOff == 0){
			soundOnOff = 1;
		}else{
			soundOnOff = 0;
		}
		
		if(soundOnOff == 0){
			overbtn.renderer.enabled = false;
			renderer.enabled = true;
		}else{
			overbtn.renderer.enabled = true;
			renderer.enabled = false;
		}
		
		PlayerPrefs.SetInt ("soundOnOff",soundOnOff);
	}
	
	public void OnMouseUp () {
	}
}
