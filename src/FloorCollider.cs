/*
 * Destroys objects tagged "hashira" or "okashi" when they hit this floor and ignores any other
 * tag.
 */
using UnityEngine;

[System.Serializable]
public class FloorCollider : MonoBehaviour {
	
	public void OnCollisionEnter2D(Collision2D collision) {
		if (collision.gameObject.CompareTag("hashira"))
		{
			Destroy(collision.gameObject);
		}else if (collision.gameObject.CompareTag("okashi"))
		{
			Destroy(collision.gameObject);
		}
	}
}
