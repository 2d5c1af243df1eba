using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The game's statics and the stand-in's world are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds the example's levels and drives them as a player would.
static class Game
{
	const float fltSquare = 17.2783f;
	static Vector3[] v3Corners = new Vector3[4];

	static Game ()
	{
		Levels.Register();
	}

	public static List<string> Screens { get { return GoogleAnalytics.instance.lstScreens; } }

	public static void Start (int intLevel)
	{
		Host.Start(intLevel);
	}

	public static void Frames (int intCount)
	{
		for (int i = 0; i < intCount; i++)
			Host.Frame();
	}

	// The board of a game type, reached through the menu, waiting for player 1's throw.
	public static void Board (int intType)
	{
		Host.Start(2);
		Program.Run();
		Program.Act("Button" + intType);
		Program.Run();
		for (int intPlayer = 1; intPlayer <= intType; intPlayer++)
			v3Corners[intPlayer - 1] = GameObject.Find("P" + intPlayer).transform.position;
	}

	// Where a piece stands on a square: the rows run along x, turning back each row, one above another in z.
	public static Vector3 Square (int intPlayer, int intSquare)
	{
		int intRow = (intSquare - 1) / 8, intColumn = (intSquare - 1) % 8;
		if (intRow % 2 == 1)
			intColumn = 7 - intColumn;
		return v3Corners[intPlayer - 1] + new Vector3(intColumn * fltSquare, 0, intRow * fltSquare);
	}

	public static void AssertOn (int intPlayer, int intSquare)
	{
		Assert.Equal(intSquare, Program.Score(intPlayer));
		Vector3 v3Expected = Square(intPlayer, intSquare), v3Actual = GameObject.Find("P" + intPlayer).transform.position;
		Assert.True((v3Expected - v3Actual).magnitude < 0.01f, "P" + intPlayer + " is not on square " + intSquare);
	}

	// A player on a square has thrown a face: the state that takes the face is entered, as DiceVal does.
	public static void Throw (int intPlayer, int intFrom, int intFace)
	{
		switch (intPlayer) {
		case 1: SnakesAndLadders.intP1Score = intFrom; break;
		case 2: SnakesAndLadders.intP2Score = intFrom; break;
		case 3: SnakesAndLadders.intP3Score = intFrom; break;
		case 4: SnakesAndLadders.intP4Score = intFrom; break;
		}
		GameObject.Find("P" + intPlayer).transform.position = Square(intPlayer, intFrom);
		SnakesAndLadders.intDiceValue = intFace;
		SnakesAndLadders.intGameState = 5 * intPlayer - 1;
		switch (intPlayer) {
		case 1: SnakesAndLadders.GameState4(); break;
		case 2: SnakesAndLadders.GameState9(); break;
		case 3: SnakesAndLadders.GameState14(); break;
		case 4: SnakesAndLadders.GameState19(); break;
		}
	}
}
