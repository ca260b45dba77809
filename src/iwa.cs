using UnityEngine;

/// <summary>
/// Destroys its object after 100 frames, so life depends on frame rate.
/// </summary>
public class iwa : MonoBehaviour {
	public int cnt = 0;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		cnt++;
		if(cnt >= 100){
			Destroy(gameObject);
		}
	}
}
