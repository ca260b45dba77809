/*
 * Sets stored preferences and device settings before loading a scene, then checks the branches
 * that depend on them: star thresholds on the home screen, a refused sign-in, a tied high score,
 * result links chosen by language and OS version, and flags cleared on an early return home.
 */
using UnityEngine;
using Xunit;

// The rules and branches the jobs rest on.
public class RuleTests : Host {
	[Fact]
	public void LockedLevelCellIgnoresPresses() {
		// With one star, cell 3 stays locked: pressing it prints nothing and the camera stays
		// still for 30 frames.
		Run("pref starAll 1", "load home");
		Printed();
		Run("press 3", "release 3", "frames 30");
		Assert.Equal("", Printed());
		Assert.Equal(0, At("camera").x);
	}

	[Fact]
	public void GroupTwoOpensAtTwentyStars() {
		// Twenty stars unlock group two. Opening it moves its list to height 0, stores 2 in
		// oyaListCheck and pans the camera to x 18 within 15 frames.
		Run("pref starAll 20", "load home");
		Assert.False(Shown("group2Lock"));
		Assert.True(Shown("group2"));
		Run("press group2", "release group2", "frames 15");
		Assert.Equal(0, At("list2").y);
		Assert.Equal(2, PlayerPrefs.GetInt("oyaListCheck"));
		Assert.Equal(18, At("camera").x);
	}

	[Fact]
	public void RefusedSignInReportsNothing() {
		// This first read discards launch output, so only the home load's lines are checked.
		Printed();
		Run("device signin refuse", "pref score1 10", "load home");
		string printed = Printed();
		Assert.Contains("認証失敗", printed);
		Assert.DoesNotContain("report", printed);
	}

	[Fact]
	public void EqualScoreKeepsTheRecord() {
		// Matching the stored record of 1 leaves it unchanged and writes no high-score banner.
		Run("pref hiscore 1");
		Play();
		Run("frames 31", "contact bird sweet(Clone)", "contact bird pillarL");
		Assert.Equal(1, PlayerPrefs.GetInt("hiscore"));
		Assert.Equal("HIGHSCORE : 1", Obj("hiscore").guiText.text);
		Assert.Equal("", Obj("gameover").guiText.text);
	}

	[Fact]
	public void ResultButtonsByLanguageAndOS() {
		// Japanese on OS 6.0 swaps link5 for link4, which opens the Japanese page. On 5.1.1 every
		// link from 3 to 7 is hidden.
		Run("device language Japanese", "device os iPhone OS 6.0", "load 1");
		Assert.True(Obj("link4").guiTexture.enabled);
		Assert.False(Obj("link5").guiTexture.enabled);
		Run("press link4");
		Assert.Contains("open http://lorsara.example/m/jp.html", Printed());
		Run("device os iPhone OS 5.1.1", "load 1");
		for (int n = 3; n <= 7; n++) Assert.False(Obj("link" + n).guiTexture.enabled);
	}

	[Fact]
	public void HomeLoadWithinFiveSecondsClearsHandOffFlags() {
		// At 60 frames per second, 299 frames are just under five seconds. Loading home then
		// resets these flags to 0 and leaves the camera at x 0 and list1 at height 10.
		Run("pref listBackCheck 1", "pref oyaListCheck 1", "pref backhomeCheck 5", "pref retryCheck 1", "pref cmAdCnt 3", "frames 299", "load home");
		foreach (string flag in new[] { "listBackCheck", "backhomeCheck", "retryCheck", "cmAdCnt" }) Assert.Equal(0, PlayerPrefs.GetInt(flag));
		Assert.Equal(0, At("camera").x);
		Assert.Equal(10, At("list1").y);
	}
}
