using UnityEngine;

/// <summary>
/// Holds a reference to a result panel and does nothing each frame.
/// </summary>
public class camera : MonoBehaviour {
	
	public GameObject kekkaveiwObj;//*** 結果UIパネル
	
	public void Update () {
	}
}
