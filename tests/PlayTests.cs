/*
 * Drives level 1 through commands on a fresh engine, then checks the play scene: steering by touch
 * side, timed spawning of pillars and sweets, scoring and the crash result screen, floor clean-up,
 * result buttons sized to the screen, the frame counter and the ad test panel. Every check reads
 * state back by object name, so the scene's object names are part of what is tested. Printed() is
 * called first wherever a later check looks for a printed line, so that earlier output is dropped.
 */
using UnityEngine;
using Xunit;

public class PlayTests : Host {
	[Fact]
	public void StartAndSteer() {
		Run("load 1", "frames 5");
		Assert.True(Shown("help"));
		Assert.Equal(7.698f, At("pillarR").x, 3);
		Assert.Equal(-7.698f, At("pillarL").x, 3);
		Printed();
		// A touch at x 100, left of the 320 centre, starts play: the help hides and the ad is
		// reported hidden.
		Run("touch 100 500", "frames 1");
		Assert.False(Shown("help"));
		Assert.Contains("ad hidden", Printed());
		// Held for ten frames, the left touch should give leftward and upward speed and a tilt
		// between 0 and 180 degrees.
		Run("frames 10");
		Assert.True(Obj("bird").rigidbody2D.velocity.x < 0);
		Assert.True(Obj("bird").rigidbody2D.velocity.y > 0);
		float tilt = Obj("bird").transform.localEulerAngles.z;
		Assert.True(tilt > 0 && tilt < 180);
		Run("lift", "touch 600 500", "frames 2");
		// Splitting on the phrase gives one more piece than it has occurrences, so three pieces
		// means two jumps printed since the previous read.
		Assert.Equal(2, Printed().Split("play jump").Length - 1);
		Run("lift", "frames 4");
		// Lifting lets the tilt fall back below its held value.
		Assert.True(Obj("bird").transform.localEulerAngles.z < tilt);
		// Zeroing the speed first isolates the push of a touch at x 300, which must be purely
		// upward.
		Obj("bird").rigidbody2D.velocity = new Vector2(0, 0);
		Run("touch 300 500", "frames 2");
		Assert.Equal(0, Obj("bird").rigidbody2D.velocity.x);
		Assert.True(Obj("bird").rigidbody2D.velocity.y > 0);
		Run("lift", "frames 1");
		// From a set position with a touch held, the next frame must keep horizontal speed and
		// lower vertical speed by one frame of gravity: 9.81 / 60 ≈ 0.1635, checked to four
		// decimals.
		Obj("bird").transform.position = new Vector3(0, 4, 0);
		Run("touch 600 500", "frames 1");
		Vector2 before = Obj("bird").rigidbody2D.velocity;
		Run("frames 1");
		Assert.Equal(before.x, Obj("bird").rigidbody2D.velocity.x);
		Assert.Equal(before.y - 9.81f / 60, Obj("bird").rigidbody2D.velocity.y, 4);
	}

	[Fact]
	public void Spawning() {
		Play();
		// The first pillar and sweet clones exist by frame 31, sharing an x within -5 to 5, with
		// the sweet at height 15. One pillar clone is counted at frame 60, and a second sweet
		// exists by frame 61.
		Run("frames 31");
		Assert.Equal(1, Count("pillar(Clone)"));
		Assert.Equal(1, Count("sweet(Clone)"));
		Assert.Equal(At("pillar(Clone)").x, At("sweet(Clone)").x);
		Assert.InRange(At("pillar(Clone)").x, -5, 5);
		Assert.Equal(15, At("sweet(Clone)").y);
		Run("frames 29");
		Assert.Equal(1, Count("pillar(Clone)"));
		Run("frames 1");
		Assert.Equal(2, Count("sweet(Clone)"));
	}

	[Fact]
	public void SweetsAndCrash() {
		Play();
		// Touching a sweet scores 1, plays the coin sound and removes it. Touching a side pillar
		// then ends play: the bird turns upside down, the ad and result panel show, and the score
		// is stored as a new record, in red, over the old 0.
		Run("frames 31", "contact bird sweet(Clone)");
		Assert.Equal("1", Obj("score").guiText.text);
		Assert.Contains("play coin", Printed());
		Assert.Equal(0, Count("sweet(Clone)"));
		Run("contact bird pillarL");
		Assert.Contains("play crash", Printed());
		Assert.Equal(180, Obj("bird").transform.localEulerAngles.z);
		Assert.True(AdMobManager.instance.shown);
		Assert.Equal(-11.2f, At("result").y);
		Assert.True(Shown("cross"));
		Assert.Equal(1, PlayerPrefs.GetInt("hiscore"));
		Assert.Equal("HIGHSCORE!!", Obj("gameover").guiText.text);
		Assert.Equal(new Color(1, 0, 0), Obj("gameover").guiText.color);
		Assert.Equal(new Color(1, 0, 0), Obj("score").guiText.color);
		Assert.Equal("previous HIGHSCORE : 0", Obj("hiscore").guiText.text);
		// A later pillar contact changes neither the pillar count nor the bird's angle.
		Run("frames 60", "contact bird pillar(Clone)");
		Assert.Equal(1, Count("pillar(Clone)"));
		Assert.Equal(180, Obj("bird").transform.localEulerAngles.z);
	}

	[Fact]
	public void Floor() {
		Play();
		// The floor removes any pillar or sweet clone it touches.
		Run("frames 31", "contact floor pillar(Clone)", "contact floor sweet(Clone)");
		Assert.Equal(0, Count("pillar(Clone)"));
		Assert.Equal(0, Count("sweet(Clone)"));
	}

	[Fact]
	public void ResultScreen() {
		// On a 640 by 1280 screen the score font is 40 and the finish inset is fixed. Link5 shows
		// instead of link4, and each link press prints the page it opens.
		Run("device screen 640 1280", "load 1");
		Assert.Equal(40, Obj("score").guiText.fontSize);
		Assert.Equal(new Rect(20, 40, 240, 120), Obj("finish").guiTexture.pixelInset);
		Assert.False(Obj("link4").guiTexture.enabled);
		Assert.True(Obj("link5").guiTexture.enabled);
		Run("press link5", "press link6", "press link7");
		string opened = Printed();
		Assert.Contains("open http://lorsara.example/m/en.html", opened);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.lorsara.cliffcat", opened);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.lorsara.rocknhouse", opened);
		// Releasing the finish button reloads level 1.
		Run("release finish");
		Assert.Contains("load level 1", Printed());
	}

	[Fact]
	public void FrameCounter() {
		// The counter writes nothing before 60 frames. After 61 frames it shows about one second
		// and a count of 60 or 61.
		Run("load 1", "frames 59");
		Assert.Equal("", Obj("fpsText").guiText.text);
		Run("frames 2");
		Assert.Matches(@"^1\.0\d* : 6[01] count$", Obj("fpsText").guiText.text);
	}

	[Fact]
	public void AdTestPanel() {
		// Each press and lift at the left edge picks an ad action by height: 810 shows, 910 hides,
		// 710 refreshes.
		Run("load 1", "touch 10 810", "lift", "frames 1");
		Assert.True(AdMobManager.instance.shown);
		Run("touch 10 910", "lift", "frames 1");
		Assert.False(AdMobManager.instance.shown);
		Printed();
		Run("touch 10 710", "lift", "frames 1");
		Assert.Contains("ad refreshed", Printed());
	}
}
