using UnityEngine;

/// <summary>
/// Plays the click sound on press and loads scene "1" on release; the sound setting is checked only
/// inside btnSe.
/// </summary>
public class finishBtn : MonoBehaviour {
	public GameObject btnSe;
	public btnSe btnSesrc;
	
	public void OnMouseDown () {
		btnSesrc = (btnSe)this.btnSe.GetComponent ("btnSe");
		btnSesrc.btndownFunc ();
	}
	
	public void OnMouseUp() {
		Application.LoadLevel("1");
	}
}
