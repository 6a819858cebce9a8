/*
 * Each fact runs whole frames through one shared host and the game's static state, so each fact's
 * result can depend on what ran before it. Every fact that sends frames starts with a stage click,
 * except the first, which reads only the recorded start frame. The last two facts call the game's
 * helpers directly.
 */
using UnityEngine;
using Xunit;

// One class, since the game's state is static: whole frames through the example's host.
public class GameTests
{
	static Host host = new Host ();
	/// <summary>
	/// Both static fields are set together before either is first used, so started holds the screen
	/// from the first frame after Start, before any fact sends a frame.
	/// </summary>
	static string started = host.frame ("");

	[Fact]
	public void startShowsTheTitleAloneAt1280x720 ()
	{
		Assert.Equal ((1280, 720, true), (Screen.width, Screen.height, Screen.fullScreen));
		Assert.Equal ("title 1: CanvasOfTitle", started);
	}

	[Fact]
	public void aStageButtonShowsThatStageDark ()
	{
		// The bulb is turned on first, so the dark light (9999, 0) shows that the click leaves
		// stage 2 dark.
		GameStatus.bulbIsOn = true;
		Assert.Equal ("playing 2: CanvasOfStage2 light (9999, 0)", host.frame ("click 2"));
	}

	[Fact]
	public void twoHeldFingersOnTheSolutionLightStage1 ()
	{
		host.frame ("click 1");
		// The first frame of both fingers is Began and stays dark; the second, with both fingers
		// Stationary, lights.
		Assert.Contains ("light (9999, 0)", host.frame ("touch 528 266 792 268"));
		Assert.Contains ("light (0, 237)", host.frame ("touch 528 266 792 268"));
		// Swapping the fingers makes both Moved, yet the light stays on, as it does for one finger
		// and for two new fingers below.
		Assert.Contains ("light (0, 237)", host.frame ("touch 792 268 528 266"));
		Assert.Contains ("light (0, 237)", host.frame ("touch 100 100"));
		Assert.Contains ("light (0, 237)", host.frame ("touch 100 100 200 200"));
		// Here both fingers are Stationary away from the solution, and the light goes dark.
		Assert.Contains ("light (9999, 0)", host.frame ("touch 100 100 200 200"));
	}

	[Fact]
	public void stage1ShowsTheDistancesOrTheFirstFinger ()
	{
		host.frame ("click 1");
		host.frame ("touch 528 266 792 268");
		Assert.EndsWith ("text \"0;0;True\"", host.frame ("touch 528 266 792 268"));
		Assert.EndsWith ("text \"-340,-60;True\"", host.frame ("touch 300 300"));
		Assert.EndsWith ("text \"-340,-60;True\"", host.frame (""));
	}

	[Fact]
	public void escapeOrTheTopRightCornerReturnsToTheTitle ()
	{
		host.frame ("click 1");
		Assert.Equal ("title 1: CanvasOfTitle", host.frame ("esc"));
		host.frame ("click 3");
		host.frame ("touch 1250 600");
		// The same point held a second frame stays in stage 3; moving to 1250 700 in the next
		// frame returns to the title.
		Assert.StartsWith ("playing 3", host.frame ("touch 1250 600"));
		Assert.Equal ("title 3: CanvasOfTitle", host.frame ("touch 1250 700"));
	}

	[Fact]
	public void posIsInPointIsStrictlyWithinTouchDelta ()
	{
		Assert.True (GameActionStatus.posIsInPoint (new Vector2 (10, 99), new Vector2 (10, 0)));
		// Distance 99 passes, but sqrt(60² + 80²) = 100 does not.
		Assert.False (GameActionStatus.posIsInPoint (new Vector2 (60, 80), new Vector2 (0, 0)));
	}

	[Fact]
	public void textBulletsPlaceCountUidsAndStyleTheFont ()
	{
		GameStatus.currentTextBulletUid = 7;
		Rect rect = GameStatus.getBulletTextRect (3);
		Assert.Equal ((1280f, 0f, 108f), (rect.x, rect.y, rect.width));
		for (int i = 0; i < 25; i++)
			GameStatus.textBulletList.Add (new TextBullet ("", rect, new Color ()));
		Assert.Equal ((1, 25), (GameStatus.textBulletList [0].uid, GameStatus.textBulletList [24].uid));
		rect = GameStatus.getBulletTextRect (1);
		Assert.Equal ((3080f, 180f), (rect.x, rect.y));
		GameStatus.currentTextBulletUid = 2000;
		// A bullet made at uid 2000 keeps 2000, and the counter then wraps to 1.
		Assert.Equal (2000, new TextBullet ("", rect, new Color ()).uid);
		Assert.Equal (1, GameStatus.currentTextBulletUid);
		GameStatus.initFont ();
		Assert.Equal ((36, 0.8f), (GameStatus.fontBullet.fontSize, GameStatus.fontBullet.normal.textColor.a));
	}
}
