/*
 * Drives the snakes-and-loaders board through the Game, Program and Host helpers and checks the
 * shared static state that SnakesAndLadders keeps: each player's square and intGameState. Every
 * test first sets up a board with Game.Board, then clicks the die or forces a throw with
 * Game.Throw, and runs frames until the turn settles. The states seen across the tests are 2 while
 * player 1 is to throw, and 7, 12 and 17 after play passes to players 2, 3 and 4.
 */
using UnityEngine;
using Xunit;

public class BoardTests
{
	[Fact]
	public void SetUpPutsThePiecesOnSquare1HidesAbsentPlayersAndWaitsForPlayer1 ()
	{
		for (int intType = 1; intType <= 4; intType++) {
			Game.Board(intType);
			// Type 1 still places two pieces, while types 2 to 4 place that many. For example,
			// type 3 shows P1 to P3 and hides P4.
			int intPlayers = intType == 1 ? 2 : intType;
			for (int intPlayer = 1; intPlayer <= 4; intPlayer++)
				Assert.Equal(intPlayer <= intPlayers, (bool)GameObject.Find("P" + intPlayer));
			Assert.Equal(2, SnakesAndLadders.intGameState);
			Assert.Equal(1, SnakesAndLadders.intP1Score);
		}
		Assert.Equal(new Vector3(97.37112f, 0.1f, 20.33551f), GameObject.Find("P1").transform.position);
		Assert.Equal(new Vector3(105.8344f, 0.1f, 11.92759f), GameObject.Find("P4").transform.position);
		Assert.Equal(new Vector3(162.2833f, 7.901183f, 77.02173f), GameObject.Find("Die").transform.position);
	}

	[Fact]
	public void AGameTypeOutside1To4GoesBackToTheMenu ()
	{
		// The type is set before the scene starts, so the board sees 5 on its first frame and
		// loads level 2 instead.
		StartLevelType.intStartLevelType = 5;
		Game.Start(3);
		Game.Frames(1);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void AClickOnTheDieThrowsItAndThePieceWalksTheFace ()
	{
		Game.Board(2);
		Program.Act("Die");
		Program.Run();
		int intFace = GameObject.Find("Die").GetComponent<DiceVal>().face;
		Assert.InRange(intFace, 1, 6);
		// A face of 2 takes the piece from 1 to 3, and the ladder there lifts it to 13, as the
		// ladder test below also shows.
		Game.AssertOn(1, intFace == 2 ? 13 : 1 + intFace);
		Assert.True(GameObject.Find("DiceClickSoundSource").audio.isPlaying);
		Assert.Equal(7, SnakesAndLadders.intGameState);
	}

	[Fact]
	public void AClickOnTheDieWhenTheComputerIsToThrowDoesNothing ()
	{
		Game.Board(1);
		// State 7 means player 2 is to throw, which on a type 1 board is not a human click, so the
		// die must stay asleep and the host idle.
		SnakesAndLadders.intGameState = 7;
		Program.Act("Die");
		Assert.True(Host.blnIdle);
		Assert.True(GameObject.Find("Die").rigidbody.IsSleeping());
		Assert.Equal(7, SnakesAndLadders.intGameState);
	}

	[Fact]
	public void TheComputerThrowsAndMovesByItselfAfterPlayer1 ()
	{
		Game.Board(1);
		Program.Act("Die");
		Program.Run();
		Assert.NotEqual(1, Program.Score(1));
		Assert.NotEqual(1, Program.Score(2));
		Assert.Equal(2, SnakesAndLadders.intGameState);
	}

	[Fact]
	public void ALadderOrASnakeAtTheEndOfAWalkMovesThePiece ()
	{
		Game.Board(2);
		Game.Throw(1, 1, 2);
		Program.Run();
		Game.AssertOn(1, 13);
		Assert.True(GameObject.Find("LadderFoundSoundSource").audio.isPlaying);
		// 9 plus 3 ends on 12, and a snake there drops the piece to 7. Then 1 plus 4 ends on plain
		// square 5.
		Game.Throw(1, 9, 3);
		Program.Run();
		Game.AssertOn(1, 7);
		Assert.True(GameObject.Find("SnakeBiteSoundSource").audio.isPlaying);
		Game.Throw(1, 1, 4);
		Program.Run();
		Game.AssertOn(1, 5);
	}

	[Fact]
	public void ARollPastSquare64LosesTheTurn ()
	{
		Game.Board(4);
		// 61 plus 4 would be 65, so the piece stays put and the turn still passes to state 7. The
		// same holds for player 4, since 62 plus 5 is 67.
		Game.Throw(1, 61, 4);
		Program.Run();
		Game.AssertOn(1, 61);
		Assert.True(GameObject.Find("OhNoAudioSource").audio.isPlaying);
		Assert.Equal(7, SnakesAndLadders.intGameState);
		Game.Throw(4, 62, 5);
		Program.Run();
		Game.AssertOn(4, 62);
		Assert.Equal(2, SnakesAndLadders.intGameState);
	}

	[Fact]
	public void LandingExactlyOn64Wins ()
	{
		Game.Board(2);
		Game.Throw(1, 60, 4);
		Program.Run();
		Game.AssertOn(1, 64);
		Assert.Contains("FREE : Player 1 Wins", Game.Screens);
		Assert.True(GameObject.Find("WinnerFinishSoundSource").audio.isPlaying);
	}

	[Fact]
	public void FinishedPlayersAreSkipped ()
	{
		Game.Board(3);
		// Player 2 is already on 64, so player 1's throw goes straight to player 3's state 12.
		// Once player 1 is home too, player 3 keeps the turn.
		SnakesAndLadders.intP2Score = 64;
		Game.Throw(1, 1, 1);
		Program.Run();
		Assert.Equal(12, SnakesAndLadders.intGameState);
		SnakesAndLadders.intP1Score = 64;
		Game.Throw(3, 1, 1);
		Program.Run();
		Assert.Equal(12, SnakesAndLadders.intGameState);
	}

	[Fact]
	public void WhenEveryPlayerIsHomeTheGameIsOverAndTheMenuLoads2SecondsLater ()
	{
		Game.Board(2);
		SnakesAndLadders.intP1Score = 64;
		Game.Throw(2, 60, 4);
		while (SnakesAndLadders.intGameState != 1)
			Host.Frame();
		// After state 1, level 3 is still loaded with no Game Over screen 98 frames later. It
		// becomes level 2 within the next 3 frames.
		Game.Frames(98);
		Assert.Equal(3, Application.loadedLevel);
		Assert.DoesNotContain("FREE : Game Over : 2 Players", Game.Screens);
		Game.Frames(3);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Contains("FREE : Game Over : 2 Players", Game.Screens);
	}

	[Fact]
	public void RoundsOf3And4PlayersPassThroughPlayers3And4 ()
	{
		for (int intType = 3; intType <= 4; intType++) {
			Game.Board(intType);
			// With three players, play returns to state 2 after player 3. With four, it goes on to
			// 17.
			int[] intStates = { 7, 12, intType == 3 ? 2 : 17, 2 };
			for (int intPlayer = 1; intPlayer <= intType; intPlayer++) {
				Program.Act("Die");
				Program.Run();
				Assert.NotEqual(1, Program.Score(intPlayer));
				Assert.Equal(intStates[intPlayer - 1], SnakesAndLadders.intGameState);
			}
		}
	}

	[Fact]
	public void TheDieIsReadOnlyAfter30SleepingStepsInARow ()
	{
		Game.Board(2);
		DiceVal dice = GameObject.Find("Die").GetComponent<DiceVal>();
		// The click is timed when intTimer is 29. The loop then counts sleeping frames in a row,
		// sampled before each step, and there must be exactly 30 of them before the state leaves 2
		// and 3.
		while (dice.intTimer != 29)
			Host.Frame();
		Program.Act("Die");
		int intRested = 0;
		while (SnakesAndLadders.intGameState == 2 || SnakesAndLadders.intGameState == 3) {
			bool blnSleeping = dice.rigidbody.IsSleeping();
			Host.Frame();
			intRested = blnSleeping ? intRested + 1 : 0;
		}
		Assert.Equal(30, intRested);
	}
}
