using UnityEngine;
using Xunit;

// One class, since the game's state is static: whole frames through the example's host.
public class GameTests
{
	static Host host = new Host ();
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
		GameStatus.bulbInOn = true;
		Assert.Equal ("playing 2: CanvasOfStage2 light (9999, 0)", host.frame ("click 2"));
	}

	[Fact]
	public void twoHeldFingersOnTheSolutionLightStage1 ()
	{
		host.frame ("click 1");
		Assert.Contains ("light (9999, 0)", host.frame ("touch 528 266 792 268"));
		Assert.Contains ("light (0, 237)", host.frame ("touch 528 266 792 268"));
		Assert.Contains ("light (0, 237)", host.frame ("touch 792 268 528 266"));
		Assert.Contains ("light (0, 237)", host.frame ("touch 100 100"));
		Assert.Contains ("light (0, 237)", host.frame ("touch 100 100 200 200"));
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
		Assert.StartsWith ("playing 3", host.frame ("touch 1250 600"));
		Assert.Equal ("title 3: CanvasOfTitle", host.frame ("touch 1250 700"));
	}
}
