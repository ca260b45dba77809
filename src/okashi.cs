using UnityEngine;

/// <summary>
/// Receives 2D collision callbacks and takes no action on them.
/// </summary>
public class okashi : MonoBehaviour {
	
	public void OnCollisionEnter2D (Collision2D collision) {
		
	}
}
