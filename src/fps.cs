using UnityEngine;

/// <summary>
/// Counts frames against elapsed time and shows the latest one-second result every frame.
/// </summary>
public class fps : MonoBehaviour {
	
	public int count;
	public float t;
	public string info = string.Empty;
	
	public GameObject txtfps;
	
	public void Awake() {
		
	}

	// 現在のフレームレートを表示する
	public void Update () {
	   	t += Time.deltaTime;
		count ++;
		
	    // Once at least a second has built up, for example t 1.01 after 61 frames, the text
	    // becomes "1.01 : 61 count".
	    if( t >= 1.0f )
	    {
	   		info = t+" : "+count+" count";
			
	      	t = 0;
	      	count = 0;
		}
		
		txtfps.guiText.text = info;
		
	}
}
