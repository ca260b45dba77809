using UnityEngine;

/// <summary>
/// Plays the shared click clip, using the sound setting cached once in Start.
/// </summary>
public class btnSe : MonoBehaviour {
	
	public AudioClip audioClip;
	public int soundOnOff;
	
	public void Start(){
		soundOnOff = PlayerPrefs.GetInt("soundOnOff");
	}
	
	public void btndownFunc(){
		if(soundOnOff == 0){
			audio.PlayOneShot (audioClip);
		}
	}
}
