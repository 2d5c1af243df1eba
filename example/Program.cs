// The start: plays the Unity player's part. It starts at level 0, then reads one action a line from
// standard input: an object's name clicks it, Escape presses that key. After each it runs frames until the
// game waits for a player again and prints the level and, on the board, the square of each active piece
// and the die's last face.
using System;
using UnityEngine;

public static class Program
{
	public static void Main ()
	{
		Levels.Register();
		Host.Start(0);
		Report();
		Run();
		string strLine;
		while (!Host.blnQuit && (strLine = Console.ReadLine()) != null) {
			Act(strLine.Trim());
			Run();
		}
	}

	public static void Act (string strLine)
	{
		if (strLine == "Escape")
			Host.Press(KeyCode.Escape);
		else if (GameObject.Find(strLine))
			GameObject.Find(strLine).SendMessage("OnMouseDown");
	}

	public static void Run ()
	{
		for (int intFrame = 0; intFrame < 100000 && !Host.blnQuit; intFrame++) {
			Host.Frame();
			if (Waiting())
				break;
		}
		if (!Host.blnQuit)
			Report();
	}

	static void Report ()
	{
		string strReport = "Level " + Application.loadedLevel;
		if (Application.loadedLevel == 3) {
			for (int intPlayer = 1; intPlayer <= 4; intPlayer++)
				if (GameObject.Find("P" + intPlayer))
					strReport += "  P" + intPlayer + " on " + Score(intPlayer);
			strReport += "  (die shows " + GameObject.Find("Die").GetComponent<DiceVal>().face + ")";
		}
		Console.WriteLine(strReport);
	}

	public static int Score (int intPlayer)
	{
		return new int[] { SnakesAndLadders.intP1Score, SnakesAndLadders.intP2Score, SnakesAndLadders.intP3Score, SnakesAndLadders.intP4Score }[intPlayer - 1];
	}

	// The menu waits for a button; the board waits in the states where a player throws by a click.
	static bool Waiting ()
	{
		int intState = SnakesAndLadders.intGameState;
		if (!Host.blnIdle)
			return false;
		if (Application.loadedLevel == 3)
			return intState == 2 || intState == 12 || intState == 17 || (intState == 7 && SnakesAndLadders.intGameType != 1);
		return Application.loadedLevel == 2;
	}
}
