// The game's two scenes, built in code as the engine would load them from its scene files: the
// objects, the scripts on them, and the scripts' fields joined as the scenes join them. Art and
// sound are blank placeholders.
using UnityEngine;

/// <summary>
/// Builds each scene by creating named objects, adding the game's scripts and filling the scripts'
/// fields with the objects they work with. Each script added to a scene object is queued by the
/// engine, and Load runs the queued Start calls in the order added here. The order of AddComponent
/// calls is therefore part of the scene's behaviour. The helpers below create the common kinds of
/// object: plain renderable objects, text, textured buttons, the tagged camera, the shared click
/// sound and falling prefabs.
/// </summary>
public static class Scenes {
	// The menu, settings and level lists; the camera slides between them.
	public static void Home() {
		GameObject cam = MainCamera(0);
		GameObject se = ClickSound();
		// The lists are empty holders passed to the group buttons and the camera script. They
		// carry no renderer, so show prints only their state and position.
		GameObject list1 = new GameObject("list1");
		GameObject list2 = new GameObject("list2");
		homeBtn home = Obj("homeBtn").AddComponent<homeBtn>();
		home.camObj = cam;
		home.overbtn = Obj("homeBtnOver");
		home.btnSe = se;
		home_seting settings = Obj("settings").AddComponent<home_seting>();
		settings.camObj = cam;
		settings.overbtns = Obj("settingsOver");
		settings.btnSe = se;
		setBackbtn settingsBack = Obj("settingsBack").AddComponent<setBackbtn>();
		settingsBack.camObj = cam;
		settingsBack.over = Obj("settingsBackOver");
		settingsBack.btnSe = se;
		// Groups 1 and 2 each get a button with its own list, lock object and number, plus a back
		// button with the same number.
		for (int n = 1; n <= 2; n++) {
			homeListOya group = Obj("group" + n).AddComponent<homeListOya>();
			group.camObj = cam;
			group.overbtn = Obj("group" + n + "Over");
			group.btnSe = se;
			group.mylistNum = n;
			group.listObj = n == 1 ? list1 : list2;
			group.rockObj = Obj("group" + n + "Lock");
			backhomejs back = Obj("back" + n).AddComponent<backhomejs>();
			back.camObj = cam;
			back.over = Obj("back" + n + "Over");
			back.btnSe = se;
			back.myNum = n;
		}
		// Cells 1 to 30 stand in list 1, 31 to 60 in list 2.
		for (int n = 1; n <= 60; n++) {
			// A cell's name is its bare number, which is what a command such as "press 33" finds.
			listBtns cell = Obj("" + n).AddComponent<listBtns>();
			cell.camObj = cam;
			cell.btnSe = se;
			cell.star0Obj = Obj("star0_" + n);
			cell.star1Obj = Obj("star1_" + n);
			cell.star2Obj = Obj("star2_" + n);
			cell.star3Obj = Obj("star3_" + n);
			cell.rockObjMaji = Obj("lock_" + n);
		}
		Obj("sound").AddComponent<setSoundBtn>().overbtn = Obj("soundOver");
		Obj("music").AddComponent<setBgmBtn>().overbtn = Obj("musicOver");
		new GameObject("bgm");
		new GameObject("mail").AddComponent<setMailBtn>();
		new GameObject("web").AddComponent<setWebBtn>();
		Obj("store").AddComponent<cmBtn>().icon = Obj("storeIcon");
		new GameObject("gc").AddComponent<GC>();
		Leaderboard(se);
		// The block prefab stays out of the live scene, so it gets no Start or frame messages.
		// Only its copies, named block(Clone), join the scene and run iwa.
		GameObject block = GameObject.Prefab("block");
		block.AddComponent<Renderer>();
		block.AddComponent<iwa>();
		new GameObject("homeMan").AddComponent<home_man>().blockPrefab = block;
		// Added last, so that its Start places the lists after the groups have hidden them.
		cameraJShome slide = cam.AddComponent<cameraJShome>();
		slide.listObj = list1;
		slide.listObj2 = list2;
	}

	// A level: the bird, what it meets, and the result screen below the view.
	public static void Play() {
		GameObject cam = MainCamera(-20);
		GameObject se = ClickSound();
		GameObject result = new GameObject("result");
		cam.AddComponent<camera>().kekkaveiwObj = result;
		GameObject bird = Obj("bird");
		bird.AddComponent<Rigidbody2D>();
		bird.AddComponent<AudioSource>();
		player p = bird.AddComponent<player>();
		p.help = Obj("help");
		p.birdBatu = Obj("cross");
		p.scoretxt = Text("score");
		p.gameoverTxt = Text("gameover");
		p.hiscoretxt = Text("hiscore");
		p.ResultObject = result;
		p.audioClipCoin = new AudioClip { name = "coin" };
		p.audioClipIwa = new AudioClip { name = "crash" };
		p.audioClipJump = new AudioClip { name = "jump" };
		// The falling prefabs are tagged so their copies keep the tag. okashi is added to the
		// prefab as well, and it is not queued for Start until a copy enters the scene.
		p.blockPrefab = Falling("pillar", "hashira");
		p.okashiPrefab = Falling("sweet", "okashi");
		p.okashiPrefab.AddComponent<okashi>();
		p.hashiraL = Obj("pillarL");
		p.hashiraL.tag = "hashira";
		p.hashiraR = Obj("pillarR");
		p.hashiraR.tag = "hashira";
		p.cameraObj = cam;
		Obj("floor").AddComponent<FloorCollider>();
		txtsize sizes = new GameObject("resultLayout").AddComponent<txtsize>();
		sizes.socretxt = p.scoretxt;
		sizes.mestxt = p.gameoverTxt;
		sizes.hisocretxt = p.hiscoretxt;
		sizes.rebtn = Button("finish");
		sizes.rebtn.AddComponent<finishBtn>().btnSe = se;
		sizes.gcbtn = Leaderboard(se);
		// The array has eight slots so each link can sit at its own number. Buttons 3 to 7 are
		// built, and 3 to 6 are handed to the layout script.
		GameObject[] links = new GameObject[8];
		for (int n = 3; n <= 7; n++) {
			links[n] = Button("link" + n);
			tweetBtn link = links[n].AddComponent<tweetBtn>();
			link.btnNum = n;
			link.btnSe = se;
		}
		sizes.tweet = links[3];
		sizes.osusumebtn = links[4];
		sizes.osusumebtnen = links[5];
		sizes.face = links[6];
		new GameObject("fps").AddComponent<fps>().txtfps = Text("fpsText");
		new GameObject("adTest").AddComponent<Sample>();
	}

	static GameObject Obj(string name) {
		GameObject o = new GameObject(name);
		// Every plain object gets a Renderer, which is what show reports as shown or hidden.
		o.AddComponent<Renderer>();
		return o;
	}

	static GameObject Text(string name) {
		GameObject o = new GameObject(name);
		o.AddComponent<GUIText>().fontSize = 20;
		return o;
	}

	static GameObject Button(string name) {
		GameObject o = new GameObject(name);
		o.AddComponent<GUITexture>().pixelInset = new Rect(10, 20, 120, 60);
		return o;
	}

	static GameObject MainCamera(float z) {
		GameObject cam = new GameObject("camera");
		// The MainCamera tag lets Camera.main find this camera.
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(0, 0, z);
		cam.AddComponent<Camera>();
		return cam;
	}

	// Every button's btnSe field points at this object.
	static GameObject ClickSound() {
		GameObject se = new GameObject("btnSe");
		se.AddComponent<AudioSource>();
		se.AddComponent<btnSe>().audioClip = new AudioClip { name = "click" };
		return se;
	}

	static GameObject Leaderboard(GameObject se) {
		GameObject o = Button("leaderboard");
		GCbtn board = o.AddComponent<GCbtn>();
		board.btnSe = se;
		board.overbtns = Obj("leaderboardOver");
		return o;
	}

	static GameObject Falling(string name, string tag) {
		// Prefab keeps the object out of the live scene. Instantiate later copies its tag and its
		// components with their field values.
		GameObject o = GameObject.Prefab(name);
		o.tag = tag;
		o.AddComponent<Renderer>();
		o.AddComponent<Rigidbody2D>();
		return o;
	}
}
