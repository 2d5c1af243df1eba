/*
 * Each test starts a level through Host or Game, drives it with frames or Program's clicks, and
 * then checks statics shared with the game: the loaded level, StartLevelType, Screen, Host and the
 * analytics screen list.
 */
using UnityEngine;
using Xunit;

public class ScreenTests
{
	[Fact]
	public void TheSplashGivesWayToTheMenuOnlyAfterItsSeconds ()
	{
		Game.Start(0);
		// The splash was given 3 seconds in Levels, so the change of level falls between frame 145
		// and frame 155.
		Game.Frames(145);
		Assert.Equal(0, Application.loadedLevel);
		Game.Frames(10);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void TheMenuSetsType1AndEachModeButtonStartsItsGame ()
	{
		// Set to 4 first, so the 1 read after one frame shows the menu resetting it.
		StartLevelType.intStartLevelType = 4;
		Game.Start(2);
		Game.Frames(1);
		Assert.Equal(1, StartLevelType.intStartLevelType);
		string[] strScreens = { "2 Players (Vs.Computer)", "2 Players", "3 Players", "4 Players" };
		for (int intType = 1; intType <= 4; intType++) {
			Game.Start(2);
			Program.Run();
			// This is the AudioSource that Levels.Button attaches as the click handler's Aus.
			AudioSource click = GameObject.Find("Button" + intType).audio;
			Program.Act("Button" + intType);
			Assert.True(click.isPlaying);
			Program.Run();
			Assert.Equal(intType, StartLevelType.intStartLevelType);
			Assert.Contains("FREE : " + strScreens[intType - 1], Game.Screens);
			Assert.Equal(3, Application.loadedLevel);
			Assert.True(GameObject.Find("StartLevel"));
		}
	}

	[Fact]
	public void ButtonExitGoesBackToTheMenuAndButtonFBOpensThePage ()
	{
		Game.Board(2);
		Program.Act("ButtonExit");
		Program.Run();
		Assert.Equal(2, Application.loadedLevel);
		Assert.Contains("FREE : Game Exit", Game.Screens);
		Program.Act("ButtonFB");
		Program.Run();
		Assert.Contains("FREE : FaceBook Visited.", Game.Screens);
		Assert.Equal("http://www.facebook.com/examplegamestudio", Host.strURL);
	}

	[Fact]
	public void TheScreenNeverSleepsAndEscapeQuits ()
	{
		// Set to 0 first, so the -1 after one frame is known to come from the menu.
		Screen.sleepTimeout = 0;
		Game.Start(2);
		Game.Frames(1);
		Assert.Equal(-1, Screen.sleepTimeout);
		Assert.False(Host.blnQuit);
		Host.Press(KeyCode.Escape);
		Game.Frames(1);
		Assert.True(Host.blnQuit);
	}

	[Fact]
	public void PinnedObjectsStayOnTheirCoordinatesInPortrait ()
	{
		// Unknown first, so that Portrait is known to be set on the way to the board.
		Screen.orientation = ScreenOrientation.Unknown;
		Game.Board(2);
		Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
		// Moved to the origin, so the next frame shows the setters putting them back.
		GameObject.Find("Background").transform.position = new Vector3(0, 0, 0);
		GameObject.Find("Title").transform.position = new Vector3(0, 0, 0);
		Game.Frames(1);
		Assert.Equal(new Vector3(1370.906f, 1769.9f, 769.6061f), GameObject.Find("Background").transform.position);
		Assert.Equal(new Vector3(137.3f, 176.9f, 77), GameObject.Find("Title").transform.position);
	}

	[Fact]
	public void TheCameraDropsWhileTheBorderIsVisibleAndStopsAtIt ()
	{
		Game.Board(2);
		Transform camera = GameObject.Find("Camera").transform;
		Renderer border = GameObject.Find("Border").GetComponent<Renderer>();
		float fltHeight = camera.position.y;
		Game.Frames(1);
		// While the border is still visible, each frame lowers the camera by 1.
		Assert.Equal(fltHeight - 1, camera.position.y);
		for (int intFrame = 0; intFrame < 1000 && border.isVisible; intFrame++)
			Host.Frame();
		Assert.False(border.isVisible);
		fltHeight = camera.position.y;
		// Once the border has left the view, fifty more frames leave the camera's height
		// unchanged.
		Game.Frames(50);
		Assert.Equal(fltHeight, camera.position.y);
	}

	[Fact]
	public void ScreenReportsLogNamedScreensOnlyAndOnlyWithAnalytics ()
	{
		Game.Start(2);
		SnakesAndLadders.ReportScreen("Menu");
		MyClickHandler.ReportThisScreen("Help");
		// Empty names add nothing to the list.
		SnakesAndLadders.ReportScreen("");
		MyClickHandler.ReportThisScreen("");
		Assert.Equal(new[] { "FREE : Menu", "FREE : Help" }, Game.Screens);
		Game.Start(3);
		SnakesAndLadders.ReportScreen("Board");
		MyClickHandler.ReportThisScreen("Board");
		// On the board, neither call adds an entry, so the list still holds its two.
		Assert.Equal(2, Game.Screens.Count);
	}
}
