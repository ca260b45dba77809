/*
 * Each test sends command lines through Run, seeding saved values with pref and applying them with
 * "load home". It then asserts on the resulting scene objects, the saved values and the printed
 * lines.
 */
using UnityEngine;
using Xunit;

public class HomeTests : Host {
	[Fact]
	public void HomeButtonOpensLevelMenu() {
		// Pressing shows the over image in place of the button. After the release frame the camera
		// is at x = 1.2, and ten frames later it is at 9.
		Run("press homeBtn");
		Assert.True(Shown("homeBtnOver"));
		Assert.False(Shown("homeBtn"));
		Run("release homeBtn", "frames 1");
		Assert.False(Shown("homeBtnOver"));
		Assert.Equal(1.2f, At("camera").x, 4);
		Run("frames 10");
		Assert.Equal(9, At("camera").x);
	}

	[Fact]
	public void DeviceCheckAtHomeStart() {
		Run("device os iPhone OS 6.0", "load home");
		Assert.Equal(0, PlayerPrefs.GetInt("iOS45check"));
		Assert.Equal(0, PlayerPrefs.GetInt("iphone4and3GScheck"));
		// iOS 6.0 leaves both checks at 0. iOS 5.1.1 on a 3GS sets both to 1, and after a reset an
		// iPhone 4 sets the model check to 1 again.
		Run("device os iPhone OS 5.1.1", "device generation iPhone3GS", "load home");
		Assert.Equal(1, PlayerPrefs.GetInt("iOS45check"));
		Assert.Equal(1, PlayerPrefs.GetInt("iphone4and3GScheck"));
		Run("pref iphone4and3GScheck 0", "device generation iPhone4", "load home");
		Assert.Equal(1, PlayerPrefs.GetInt("iphone4and3GScheck"));
	}

	[Fact]
	public void SettingsScreenAndBack() {
		Run("press settings");
		Assert.True(Shown("settingsOver"));
		Run("release settings", "frames 7");
		Assert.Equal(-13.08658f, At("camera").y);
		Run("press settingsBack", "release settingsBack", "frames 7");
		Assert.Equal(0, At("camera").y);
		// 300 frames are 5 simulated seconds at 1/60 s each, and a reload after them starts the
		// camera at x = 6.
		Run("frames 300", "load home");
		Assert.Equal(6, At("camera").x);
	}

	[Fact]
	public void LevelGroups() {
		// With 19 stars group 2 stays locked. Its lock is shown, and pressing it leaves list 2 at
		// y = 10 and oyaListCheck at 1.
		Run("pref starAll 19", "load home", "press group1", "release group1");
		Assert.Equal(0, At("list1").y);
		Assert.Equal(1, PlayerPrefs.GetInt("oyaListCheck"));
		Run("frames 15");
		Assert.Equal(18, At("camera").x);
		Assert.True(Shown("group2Lock"));
		Assert.False(Shown("group2"));
		Run("press group2", "release group2");
		Assert.Equal(10, At("list2").y);
		Assert.Equal(1, PlayerPrefs.GetInt("oyaListCheck"));
	}

	[Fact]
	public void LevelCells() {
		Run("pref score1 50", "pref score2 40", "pref score3 20", "pref score4 19", "pref starAll 3", "pref starAllNewYork 2", "load home");
		// Scores 50, 40, 20 and 19 give 3, 2, 1 and 0 stars. starAll 3 unlocks cells up to 4, and
		// starAllNewYork 2 unlocks cells up to 33.
		Assert.True(Shown("star3_1") && !Shown("star2_1"));
		Assert.True(Shown("star2_2") && !Shown("star3_2"));
		Assert.True(Shown("star1_3") && !Shown("star2_3"));
		Assert.True(Shown("star0_4") && !Shown("star1_4"));
		Assert.False(Shown("lock_4"));
		Assert.True(Shown("lock_5"));
		Assert.False(Shown("lock_33"));
		Assert.True(Shown("lock_34"));
		// After 22 frames the camera is still sliding. The next frame asks for level 33, the host
		// loads it, and so the bird exists.
		Run("press 33", "release 33", "frames 22");
		Assert.True(At("camera").x <= 26);
		Run("frames 1");
		Assert.Contains("load level 33", Printed());
		Assert.NotNull(Obj("bird"));
	}

	[Fact]
	public void BackFromTheLists() {
		Run("press group1", "release group1", "frames 15", "press back2", "release back2", "frames 8");
		Assert.Equal(9, At("camera").x);
		Assert.Equal(10, At("list1").y);
		Assert.Equal(10, At("list2").y);
		Run("press back1", "release back1", "frames 8");
		Assert.Equal(0, At("camera").x);
	}

	[Fact]
	public void ReturnToAListAfterALevel() {
		// listBackCheck 1 with oyaListCheck 2 reopens list 2 with the camera at x = 18 and resets
		// listBackCheck. oyaListCheck 1 reopens list 1 instead.
		Run("frames 301", "pref listBackCheck 1", "pref oyaListCheck 2", "load home");
		Assert.Equal(0, At("list2").y);
		Assert.Equal(10, At("list1").y);
		Assert.Equal(18, At("camera").x);
		Assert.Equal(0, PlayerPrefs.GetInt("listBackCheck"));
		Run("pref listBackCheck 1", "pref oyaListCheck 1", "load home");
		Assert.Equal(0, At("list1").y);
		Assert.Equal(10, At("list2").y);
	}

	[Fact]
	public void HomeBackground() {
		// The 24 block copies lie on whole-number points within the checked ranges. They last
		// through 99 frames and are gone after the 100th.
		Assert.Equal(24, Count("block(Clone)"));
		foreach (GameObject block in Engine.objects.FindAll(o => o.name == "block(Clone)")) {
			Vector3 p = block.transform.position;
			Assert.InRange(p.x, -3, 10);
			Assert.InRange(p.y, 7, 29);
			Assert.Equal((int)p.x, p.x);
			Assert.Equal((int)p.y, p.y);
		}
		Run("frames 99");
		Assert.Equal(24, Count("block(Clone)"));
		Run("frames 1");
		Assert.Equal(0, Count("block(Clone)"));
	}

	[Fact]
	public void ClickSoundSetting() {
		Run("press homeBtn");
		Assert.Contains("play click", Printed());
		Run("press sound");
		Assert.Equal(1, PlayerPrefs.GetInt("soundOnOff"));
		Assert.True(Shown("soundOver"));
		Assert.False(Shown("sound"));
		// soundOnOff 1 silences clicks for the rest of the run, in a level as well, until the next
		// press sets it back to 0.
		Run("press homeBtn", "press group1", "load 1", "press link3");
		Assert.DoesNotContain("play click", Printed());
		Run("load home");
		Run("press sound");
		Assert.Equal(0, PlayerPrefs.GetInt("soundOnOff"));
		Assert.True(Shown("sound"));
	}

	[Fact]
	public void MusicSetting() {
		Run("press music");
		Assert.Equal(1, PlayerPrefs.GetInt("bgmOnOff"));
		Assert.False(Obj("bgm").activeSelf);
		Assert.True(Shown("musicOver"));
		Run("press music");
		Assert.Equal(0, PlayerPrefs.GetInt("bgmOnOff"));
		Assert.True(Obj("bgm").activeSelf);
		Assert.True(Shown("music"));
	}

	[Fact]
	public void MailWebAndStoreLinks() {
		Run("release mail", "release web", "release store");
		string english = Printed();
		Assert.Contains("open mailto:info@gamestudio.example?subject=RocknHouseiOS", english);
		// The trailing newline pins the English site address to the root page rather than a longer
		// path.
		Assert.Contains("open http://gamestudio.example/\n", english);
		Assert.Contains("open https://itunes.apple.com/jp/app/idYOUR_APP_ID", english);
		Assert.True(Shown("storeIcon") && !Shown("store"));
		Run("device language Japanese", "load home", "release web");
		Assert.Contains("open http://gamestudio.example/index_jp.html", Printed());
		Assert.True(Shown("store") && !Shown("storeIcon"));
	}

	[Fact]
	public void Leaderboard() {
		Run("pref score1 10", "pref score60 5", "load home");
		// Loading home reports the sum of the saved level scores, 10 + 5 = 15, and the leaderboard
		// then lists that best.
		Assert.Contains("report 15 to totalscore", Printed());
		Run("press leaderboard");
		Assert.Contains("totalscore: 15", Printed());
	}
}
