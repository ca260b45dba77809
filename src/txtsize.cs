/*
 * Scales text sizes and button insets once at startup by the screen height relative to 640 pixels,
 * so the layout keeps its proportions on other screens.
 */
using UnityEngine;
using System;

[System.Serializable]
public class txtsize : MonoBehaviour {
	
	public GameObject rebtn;
	public GameObject gcbtn;
	public GameObject tweet;
	public GameObject face;
	public GameObject socretxt;
	public GameObject mestxt;
	public GameObject hisocretxt;
	public GameObject osusumebtn;
	public GameObject osusumebtnen;
	
	public void Start () {
		// A screen 1136 pixels high gives 1.775, which turns a font size of 30 into 53 because the
		// cast truncates 53.25.
		float bai = Screen.height / 640f;
		
		socretxt.guiText.fontSize = (int)(socretxt.guiText.fontSize * bai);
		mestxt.guiText.fontSize = (int)(mestxt.guiText.fontSize * bai);
		hisocretxt.guiText.fontSize = (int)(hisocretxt.guiText.fontSize * bai);
		// Position and size of each inset are scaled alike, so on a screen 1280 pixels high a
		// button at x 100 and 50 wide moves to x 200 and grows to 100.
		osusumebtnen.guiTexture.pixelInset = new Rect(osusumebtnen.guiTexture.pixelInset.x * bai, osusumebtnen.guiTexture.pixelInset.y * bai, osusumebtnen.guiTexture.pixelInset.width * bai, osusumebtnen.guiTexture.pixelInset.height * bai);
		osusumebtn.guiTexture.pixelInset = new Rect(osusumebtn.guiTexture.pixelInset.x * bai, osusumebtn.guiTexture.pixelInset.y * bai, osusumebtn.guiTexture.pixelInset.width * bai, osusumebtn.guiTexture.pixelInset.height * bai);
		tweet.guiTexture.pixelInset = new Rect(tweet.guiTexture.pixelInset.x * bai, tweet.guiTexture.pixelInset.y * bai, tweet.guiTexture.pixelInset.width * bai, tweet.guiTexture.pixelInset.height * bai);
		face.guiTexture.pixelInset = new Rect(face.guiTexture.pixelInset.x * bai, face.guiTexture.pixelInset.y * bai, face.guiTexture.pixelInset.width * bai, face.guiTexture.pixelInset.height * bai);
		rebtn.guiTexture.pixelInset = new Rect(rebtn.guiTexture.pixelInset.x * bai, rebtn.guiTexture.pixelInset.y * bai, rebtn.guiTexture.pixelInset.width * bai, rebtn.guiTexture.pixelInset.height * bai);
		gcbtn.guiTexture.pixelInset = new Rect(gcbtn.guiTexture.pixelInset.x * bai, gcbtn.guiTexture.pixelInset.y * bai, gcbtn.guiTexture.pixelInset.width * bai, gcbtn.guiTexture.pixelInset.height * bai);
		
	}
	
}
