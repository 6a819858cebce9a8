/*
 * Holds the shared game state as static fields that the canvases, input code and stage buttons
 * read and write. It also lays out text bullets and numbers them.
 */
using UnityEngine;
using System.Collections.Generic;

public enum Channel
{
	none,
	yidong,
	dianxin,
	liantong
}

public enum SceneState
{
	title,
	playing,
	gameover,
	help,
	stageComplete
}

public class GameStatus
{
	static public int bundleVersion = 1;
	static public SceneState currentSceneState = SceneState.title;
	static public int currentStage = 1;
	static public bool bulbIsOn = false;

	static public void startStage (int id)
	{
		// Starting a stage always switches the bulb off, so a new stage begins unsolved.
		currentStage = id;
		currentSceneState = SceneState.playing;
		bulbIsOn = false;
	}

	static public List<TextBullet> textBulletList = new List<TextBullet> ();
	static public int currentTextBulletUid = 0;
	static public int textBulletSize = 36;
	static public GUIStyle fontBullet = new GUIStyle ();

	public static void initFont ()
	{
		fontBullet.normal.background = null;
		fontBullet.normal.textColor = new Color (0.3f, 0.1f, 0.1f, 0.8f);
		fontBullet.fontSize = textBulletSize;
	}

	public static Rect getBulletTextRect (int strlength)
	{
		if (textBulletList.Count == 0) {
			currentTextBulletUid = 1;
			// The list is empty here, so x is 1280 and y is 0; the uid counter restarts at 1.
			return new Rect (1280 + 40 * textBulletList.Count + Mathf.FloorToInt (textBulletList.Count / 20) * 800, 0, strlength * textBulletSize, textBulletSize);
		} else {
			// count/20 is integer division. For 25 bullets, x = 1280 + 1000 + 800 = 3080. y is the
			// row given by the last bullet's uid mod 20, times the bullet size.
			return new Rect (1280 + 40 * textBulletList.Count + Mathf.FloorToInt (textBulletList.Count / 20) * 800, textBulletSize * (textBulletList [textBulletList.Count - 1].uid % 20), strlength * textBulletSize, textBulletSize);
		}

	}
}
