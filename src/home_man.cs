using UnityEngine;

/// <summary>
/// Scatters 24 copies of blockPrefab at random spots on start.
/// </summary>
public class home_man : MonoBehaviour {
	//プレハブ変数
	public GameObject blockPrefab;
	
	public void Start () {
		
		float camX1 = -3.2f;
		float camX2 = 10.2f;
		
		int camY;
		
		for(int i = 0; i < 24 ; i++){
			
			// Random.Range with ints excludes the top value, so camY is 7 to 29.
			camY = Random.Range (7 , 30);
			
			//ここからX --------
			// X is drawn in hundredths between -320 and 1019; the int cast then truncates it to a
			// whole number toward zero, e.g. 975 becomes 9.
			int camX;
			camX = Random.Range((int)(camX1*100),(int)(camX2*100));
			camX = (int)(camX * 0.01f);
			
			//ここまでX -----
			
			
			Vector2 blockPos = new Vector2 (camX, camY);
			
			
			Instantiate(blockPrefab, blockPos, transform.rotation);
			transform.Rotate(0,0,0);
		}
	}
	
	public void Update () {
		
	}
}
