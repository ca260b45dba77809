/*
 * Sums the saved per-level scores and, once the platform social user signs in, posts that total to
 * the leaderboard. Start must run first so that score is filled before the sign-in callback
 * reports it.
 */
using UnityEngine;

public class GC : MonoBehaviour {
	
	public int score;
	public string leaderboardID = "totalscore";
	
	public void Start () {
		
		// Reads keys score1 through score60, and a level that was never saved reads as 0 and adds
		// nothing.
		for (int i=0; i<60; i++) {
			score += PlayerPrefs.GetInt("score"+(i+1));
		}
		
		//認証を行い　コールバック関数を指定
		Social.localUser.Authenticate(ProcessAuthentication);
	}
	
	
	
	//認証が完了した時に呼ばれるコールバック関数
	public void ProcessAuthentication (bool success) {
		
		if(success == true){
			Debug.Log("認証完了、Achievementsをチェックしています");
			ReportScore();
		}else{
			Debug.Log("認証失敗");
		}
	}
	
	public void ReportScore () {
		Social.ReportScore (score, leaderboardID, (bool result) => {
		        if (result) {
		            Debug.Log("正常にをAchievementの進捗をレポート");
		        }else{
		            Debug.Log("Achievementのレポートに失敗");
		        }
		    });
		}
}
