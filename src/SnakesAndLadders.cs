/*
 * Runs a turn-based snakes-and-ladders game for up to four pieces on a 64-square board, with all
 * game data held in static fields shared by the component's instance methods and the static state
 * methods. Start positions the pieces and die, then starts GameState1. intGameState then moves
 * through per-player numbers (1–5, 6–10, 11–15, 16–20) and 21, which Update turns back into state
 * 1. RollDice advances a waiting state by one; GameState4, 9, 14 and 19 reject overshooting rolls
 * or set intMovePlayer, which Update turns into a MovePlayer coroutine. MovePlayer animates the
 * piece square by square, applies snake and ladder jumps, then passes the turn on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SnakesAndLadders : MonoBehaviour
{
    /// <summary>
    /// Player-mode code copied from StartLevelType in Start. Modes 1 and 2 keep pieces P1 and P2, 3
    /// adds P3, and 4 uses all four; any other value makes Start load scene 2. Only mode 1 throws
    /// the die automatically for player 2, in GameState7.
    /// </summary>
    public static int intGameType = 0;	
	/// <summary>
	/// Number of squares and also the winning score, since a piece has finished when its score
	/// equals this value. Start fixes it at 64, the only size given an offset and starting
	/// positions below.
	/// </summary>
	public static int intBoardType = 0;	
	/// <summary>
	/// World distance between neighbouring square centres, used for every step and jump in
	/// MovePlayer. It stays 0 unless the board is 64 squares, and with 0 no piece would visibly
	/// move.
	/// </summary>
	public static float fltPlayerMoveOffset = 0;	
	/// <summary>
	/// Square number of each piece, from 1 at the start up to intBoardType. MovePlayer raises it by
	/// one per step and overwrites it on snake or ladder squares, and the turn checks compare it
	/// with intBoardType to skip finished pieces.
	/// </summary>
	public static int intP1Score = 0;	
	public static int intP2Score = 0;	
	public static int intP3Score = 0;	
	public static int intP4Score = 0;
	/// <summary>
	/// Number of squares the current piece is to move. It is read by the overshoot checks and by
	/// the MovePlayer step loop, and zeroed before a throw, after an overshoot and after a move.
	/// </summary>
	public static int intDiceValue = 0;	
	/// <summary>
	/// Current step of the turn cycle: 1–5 belong to player 1, 6–10 to player 2, 11–15 to player 3,
	/// 16–20 to player 4, and 21 ends a round. RollDice advances only from 2, 7, 12 and 17.
	/// </summary>
	public static int intGameState = 0;	
	/// <summary>
	/// One-shot move request for Update: 1 to 4 asks it to start MovePlayer for that player, and 0
	/// means none. Static methods cannot call StartCoroutine, which needs the component instance,
	/// so they set this flag instead.
	/// </summary>
	public static int intMovePlayer = 0;	
	
	/// <summary>
	/// Logs a screen view through the GoogleAnalytics singleton with the prefix "FREE : ", so
	/// "Started" is sent as "FREE : Started". It does nothing when no instance exists or the name
	/// has no characters.
	/// </summary>
	public static void ReportScreen(string strScreen)
	{
		if(GoogleAnalytics.instance && strScreen.Length>0)
			GoogleAnalytics.instance.LogScreen("FREE : "+strScreen);
	}
	
	/// <summary>
	/// transform.position returns a Vector3 struct copy, so one coordinate is changed by reading
	/// the copy, editing it and assigning it back. The object is looked up by name for both the
	/// read and the write, and GameObject.Find skips inactive objects, so the named object must be
	/// active or the call throws.
	/// </summary>
	private static void SetPositionX(string strObjectName, float fltValue)
	{
		Vector3 pos = GameObject.Find(strObjectName).transform.position;
		pos.x = fltValue;
		GameObject.Find(strObjectName).transform.position = pos;
	}
	
	/// <summary>
	/// Same copy, edit and write-back as SetPositionX, applied to the Y coordinate.
	/// </summary>
	private static void SetPositionY(string strObjectName, float fltValue)
	{
		Vector3 pos = GameObject.Find(strObjectName).transform.position;
		pos.y = fltValue;
		GameObject.Find(strObjectName).transform.position = pos;
	}
	
	/// <summary>
	/// Same copy, edit and write-back as SetPositionX, applied to the Z coordinate.
	/// </summary>
	private static void SetPositionZ(string strObjectName, float fltValue)
	{
		Vector3 pos = GameObject.Find(strObjectName).transform.position;
		pos.z = fltValue;
		GameObject.Find(strObjectName).transform.position = pos;
	}
	
	/// <summary>
	/// Empty and virtual, so a subclass can add immediate-mode GUI drawing by overriding it.
	/// </summary>
	public virtual void OnGUI()
	{
	}	
	
	/// <summary>
	/// Unity calls this once before the first frame. It reads the chosen mode, sets up the board,
	/// pieces and die, and then starts the turn loop.
	/// </summary>
	public virtual void Start()
	{
		ReportScreen("Started");
		
		// -1 is Unity's SleepTimeout.NeverSleep value, so the device screen stays on during play.
		Screen.sleepTimeout = -1;	
		
		intGameType = StartLevelType.intStartLevelType;
		
		// Loading scene 2 does not return from Start; the code below still runs after the call.
		if(intGameType  < 1  ||  intGameType  > 4)
			Application.LoadLevel(2);
		
		// The board size is fixed here. Of the cases in the two switches below, only 64 sets an
		// offset and starting positions, and the square tables in MovePlayer assume 64.
		intBoardType = 64;
		
		switch(intBoardType)
		{
		case 36:	
			break;
		
		case 49:	
			break;
		
		case 64:
			// Step length for the 64-square board in world units. MovePlayer moves by whole
			// multiples of it; for example, the ladder from 3 to 13 moves +1 offset on x and +1 on
			// z.
			fltPlayerMoveOffset = 17.2783f;
			break;
		
		case 81:	
			break;
		
		case 100:
			break;
		}
		
		// Every piece starts on square 1, which is the score GameState1 and the overshoot checks
		// count from.
		intP1Score = 1;
		intP2Score = 1;
		intP3Score = 1;
		intP4Score = 1;
		
		switch(intBoardType)
		{
		case 36:	
			break;
		
		case 49:	
			break;
		
		case 64:
			// Starting coordinates for the four pieces. P3 and P4 are placed before the mode
			// switch below deactivates them, because GameObject.Find no longer finds them once
			// they are inactive.
			SetPositionX("P1", 97.37112f);
			SetPositionY("P1", 0.1f);
			SetPositionZ("P1", 20.33551f);
			
			SetPositionX("P2", 105.8343f);
			SetPositionY("P2", 0.1f);
			SetPositionZ("P2", 20.33551f);
			
			SetPositionX("P3", 97.37112f);
			SetPositionY("P3", 0.1f);
			SetPositionZ("P3", 11.97488f);
			
			SetPositionX("P4", 105.8344f);
			SetPositionY("P4", 0.1f);
			SetPositionZ("P4", 11.92759f);
			break;
		
		case 81:	
			break;
		
		case 100:
			break;
		}
		
		// Hides unused pieces: modes 1 and 2 deactivate P3 and P4, mode 3 only P4, and mode 4
		// keeps all. The later turn states skip players 3 and 4 by mode, not by whether the piece
		// is active.
		switch(intGameType)
		{
		case 1:
			GameObject.Find("P3").SetActive(false);
			GameObject.Find("P4").SetActive(false);
			break;
		
		case 2:
			GameObject.Find("P3").SetActive(false);
			GameObject.Find("P4").SetActive(false);
			break;
		
		case 3:	
			GameObject.Find("P4").SetActive(false);
			break;
		
		case 4:
			break;
		}
		
		// Clears any roll and returns the die to its fixed resting spot before play starts.
		intDiceValue = 0;		
		SetPositionX("Die", 162.2833f);
		SetPositionY("Die", 7.901183f);
		SetPositionZ("Die", 77.02173f);
		
		intGameState = 1;
		
		// GameState1 is an iterator, so it must be run through StartCoroutine; calling it directly
		// would not execute its body.
		StartCoroutine(GameState1());
	}	
	
	/// <summary>
	/// Opens each round. It first checks whether every piece in play has reached the last square,
	/// then starts player 1's turn or skips it if player 1 has finished. Example: in mode 2 with
	/// scores 64 and 30 there is no game over, player 1 is skipped to state 6, and GameState6 shows
	/// the prompt for player 2.
	/// </summary>
	public static IEnumerator GameState1()
	{
		// The game ends only when every active piece has finished. Once a player reaches
		// intBoardType, the per-player checks skip that player's turns, so the others keep playing
		// until all are done.
		switch(intGameType)
		{
		case 1:		
			if(intP1Score==intBoardType && intP2Score == intBoardType)
			{
				yield return new WaitForSeconds(2);
				ReportScreen("Game Over : 2 Players (Vs. Computer)");
				// LoadLevel does not end the coroutine; execution continues to the turn selection
				// after the switch.
				Application.LoadLevel(2);
			}
			break;
		
		case 2:		
			if(intP1Score == intBoardType && intP2Score == intBoardType)
			{
				yield return new WaitForSeconds(2);
				ReportScreen("Game Over : 2 Players");
				Application.LoadLevel(2);
			}
			break;
		
		case 3:		
			if(intP1Score == intBoardType && intP2Score == intBoardType && intP3Score == intBoardType)
			{
				yield return new WaitForSeconds(2);
				ReportScreen("Game Over : 3 Players");
				Application.LoadLevel(2);
			}
			break;
		
		case 4:		
			if(intP1Score == intBoardType && intP2Score == intBoardType && intP3Score == intBoardType && intP4Score == intBoardType)
			{
				yield return new WaitForSeconds(2);
				ReportScreen("Game Over : 4 Players");
				Application.LoadLevel(2);
			}
			break;
		}
		
		// A finished player 1 is passed straight to player 2's check in state 6. Otherwise the
		// roll prompt is shown and the game waits in state 2 for RollDice.
		if(intP1Score==intBoardType)
		{
			intGameState = 6;
			GameState6();
		}
		else
		{
			RollDiceMessage(true);
			intGameState = 2;
			GameState2();
		}
	}	
	
	/// <summary>
	/// Waiting state for player 1's roll; RollDice moves state 2 to 3 one second after throwing the
	/// die.
	/// </summary>
	public static void GameState2()
	{
	}	
	
	/// <summary>
	/// Entered by RollDice after player 1's throw; it takes no action here.
	/// </summary>
	public static void GameState3()
	{
	}	
	
	/// <summary>
	/// Accepts player 1's roll only if it does not pass the last square. Example: score 60 with a
	/// die of 4 gives 64, so intMovePlayer becomes 1 and Update starts the move. A die of 5 gives
	/// 65, so the "oh no" sound plays, the roll is discarded, and the turn passes to player 2
	/// through state 6.
	/// </summary>
	public static void GameState4()
	{
		if(intP1Score + intDiceValue <= intBoardType)
		{
			// Setting the flag instead of moving here lets Update start MovePlayer as a coroutine
			// on its next frame.
			intMovePlayer = 1;
		}
		else
		{
			GameObject.Find("OhNoAudioSource").audio.Play();
			intDiceValue = 0;
			intGameState = 6;
			GameState6();
		}
	}	
	
	public static void GameState5()
	{
	}	
	
	/// <summary>
	/// Starts player 2's turn. A finished player 2 is skipped to player 3's check in state 11;
	/// otherwise the prompt is shown and state 7 is entered.
	/// </summary>
	public static void GameState6()
	{
		if(intP2Score == intBoardType)
		{
			intGameState = 11;
			GameState11();
		}
		else
		{
			RollDiceMessage(true);
			intGameState = 7;
			GameState7();
		}
	}	
	
	/// <summary>
	/// In mode 1, player 2 rolls automatically: the die is thrown at once and the state goes
	/// straight to 8, without the one-second wait that RollDice uses. In other modes nothing
	/// happens, and the game stays in state 7 until RollDice is called.
	/// </summary>
	public static void GameState7()
	{
		if(intGameType == 1)    
		{
			intDiceValue = 0;
			
			GameObject.Find("DiceClickSoundSource").audio.Play();
			
			// diff points from DieAtma to the die. Because it is normalized first, multiplying by
			// -1821 pushes the die toward DieAtma with a force of fixed size, whatever the
			// distance.
			Vector3 diff = GameObject.Find("Die").rigidbody.position - GameObject.Find("DieAtma").transform.position;
			diff.Normalize();
			
			GameObject.Find("Die").rigidbody.AddForce(diff * -1821);
			// Each torque is a random amount between 100 and 100 plus its factor, for example up
			// to 1921 about y. The right and left torques act about the same x axis in opposite
			// senses, so their net x torque is the difference of two random amounts, anywhere from
			// -8121 to 8121.
			GameObject.Find("Die").rigidbody.AddRelativeTorque(Vector3.up * (Random.value * 1821 + 100));
			GameObject.Find("Die").rigidbody.AddRelativeTorque(Vector3.forward * (Random.value * 2181 + 100));
			GameObject.Find("Die").rigidbody.AddRelativeTorque(Vector3.right * (Random.value * 8121 + 100));
			GameObject.Find("Die").rigidbody.AddRelativeTorque(Vector3.left * (Random.value * 8121 + 100));
			
			// Hides the roll prompt by moving its three parts to x = 1000, the same as
			// RollDiceMessage(false).
			SetPositionX("RollDiceMessage1", 1000);
			SetPositionX("RollDiceMessage2", 1000);
			SetPositionX("RollDiceMessage3", 1000);
			
			intGameState = 8;
			GameState8();
		}
	}	
	
	/// <summary>
	/// Entered after player 2's throw, either from GameState7 in mode 1 or from RollDice; it takes
	/// no action here.
	/// </summary>
	public static void GameState8()
	{
	}	
	
	/// <summary>
	/// Player 2's overshoot check, the same as GameState4. A fitting roll sets intMovePlayer to 2;
	/// an overshoot plays the "oh no" sound, discards the roll and passes to player 3's check in
	/// state 11.
	/// </summary>
	public static void GameState9()
	{
		if(intP2Score + intDiceValue <= intBoardType)
		{
			intMovePlayer = 2;
		}
		else
		{
			GameObject.Find("OhNoAudioSource").audio.Play();
			intDiceValue = 0;
			intGameState = 11;
			GameState11();
		}
	}	
	
	public static void GameState10()
	{
	}	
	
	/// <summary>
	/// Starts player 3's turn. Modes 1 and 2 have no player 3, so state 21 ends the round and
	/// Update restarts at state 1 on its next frame. Otherwise a finished player 3 is skipped to
	/// state 16, and an unfinished one is prompted and waits in state 12.
	/// </summary>
	public static void GameState11()
	{
		if(intGameType < 3)
		{
			intGameState = 21;
		}
		else
		{
			if(intP3Score == intBoardType)
			{
				intGameState = 16;
				GameState16();
			}
			else
			{
				RollDiceMessage(true);
				intGameState = 12;
				GameState12();
			}
		}
	}	
	
	/// <summary>
	/// Waiting state for player 3's roll; RollDice moves state 12 to 13.
	/// </summary>
	public static void GameState12()
	{
	}	
	
	public static void GameState13()
	{
	}	
	
	/// <summary>
	/// Player 3's overshoot check. A fitting roll sets intMovePlayer to 3; an overshoot passes the
	/// turn to player 4's check in state 16.
	/// </summary>
	public static void GameState14()
	{
		if(intP3Score + intDiceValue <= intBoardType)
		{
			intMovePlayer = 3;
		}
		else
		{
			GameObject.Find("OhNoAudioSource").audio.Play();
			intDiceValue = 0;
			intGameState = 16;
			GameState16();
		}
	}	
	
	public static void GameState15()
	{
	}	
	
	/// <summary>
	/// Starts player 4's turn. Modes below 4, or a finished player 4, end the round with state 21;
	/// otherwise the prompt is shown and the game waits in state 17.
	/// </summary>
	public static void GameState16()
	{
		if(intGameType < 4)
		{
			intGameState = 21;
		}
		else
		{
			if(intP4Score == intBoardType)
			{
				intGameState = 21;
			}
			else
			{
				RollDiceMessage(true);
				intGameState = 17;
				GameState17();
			}
		}
	}	
	
	/// <summary>
	/// Waiting state for player 4's roll; RollDice moves state 17 to 18.
	/// </summary>
	public static void GameState17()
	{
	}	
	
	public static void GameState18()
	{
	}	
	
	/// <summary>
	/// Player 4's overshoot check. On overshoot it calls no next state and only sets 21, so Update
	/// starts the next round on its next frame.
	/// </summary>
	public static void GameState19()
	{
		if(intP4Score + intDiceValue <= intBoardType)
		{
			intMovePlayer = 4;
		}
		else
		{
			GameObject.Find("OhNoAudioSource").audio.Play();
			intDiceValue = 0;
			intGameState = 21;
		}
	}	
	
	public static void GameState20()
	{
	}	
	
	/// <summary>
	/// Shows or hides the three parts of the roll prompt by changing only their X coordinate. True
	/// puts them at fixed display positions; false parks all three at x = 1000.
	/// </summary>
	public static void RollDiceMessage(bool blnShow)
	{
		if(blnShow == true)
		{			
			SetPositionX("RollDiceMessage1", 43.58584f);
			SetPositionX("RollDiceMessage2", 36.37053f);
			SetPositionX("RollDiceMessage3", 40.71574f);
		}
		else
		{
			SetPositionX("RollDiceMessage1", 1000);
			SetPositionX("RollDiceMessage2", 1000);
			SetPositionX("RollDiceMessage3", 1000);
		}
	}	
	
	/// <summary>
	/// Throws the die for a human player and advances the turn, and it must be started with
	/// StartCoroutine. After the one-second wait it advances only from a waiting state, so 2
	/// becomes 3, 7 becomes 8, 12 becomes 13 and 17 becomes 18; in any other state it only throws
	/// the die.
	/// </summary>
	public static IEnumerator RollDice()
	{
		// The roll is cleared before the throw, so anything reading intDiceValue sees 0 until a
		// new value is set.
		intDiceValue = 0;
		
		GameObject.Find("DiceClickSoundSource").audio.Play();
		
		// Same throw as the automatic roll in GameState7: a fixed-size push toward DieAtma plus
		// random spins.
		Vector3 diff = GameObject.Find("Die").rigidbody.position - GameObject.Find("DieAtma").transform.position;
		diff.Normalize();
		
		GameObject.Find("Die").rigidbody.AddForce(diff * -1821);
		GameObject.Find("Die").rigidbody.AddRelativeTorque(Vector3.up * (Random.value * 1821 + 100));
		GameObject.Find("Die").rigidbody.AddRelativeTorque(Vector3.forward * (Random.value * 2181 + 100));
		GameObject.Find("Die").rigidbody.AddRelativeTorque(Vector3.right * (Random.value * 8121 + 100));
		GameObject.Find("Die").rigidbody.AddRelativeTorque(Vector3.left * (Random.value * 8121 + 100));
		
		SetPositionX("RollDiceMessage1", 1000);
		SetPositionX("RollDiceMessage2", 1000);
		SetPositionX("RollDiceMessage3", 1000);
		
		// The state is read after the wait, so a state change made during this second decides
		// which branch runs.
		yield return new WaitForSeconds(1);
		
		if(intGameState == 2)
		{
			intGameState = 3;
			GameState3();
		}
		else if(intGameState == 7)
		{
			intGameState = 8;
			GameState8();
		}
		else if(intGameState == 12)
		{
			intGameState = 13;
			GameState13();
		}
		else if(intGameState == 17)
		{
			intGameState = 18;
			GameState18();
		}
	}	
	
	
	
	/// <summary>
	/// Runs each frame and hands work from the static turn logic to coroutines: it restarts the
	/// round from state 21 and starts any move a state method has requested.
	/// </summary>
	public virtual void  Update (  ){
		
		if(intGameState == 21)
		{
			// Setting the state back to 1 before starting GameState1 makes the check above fire
			// only once per round end.
			intGameState = 1;
			StartCoroutine(GameState1());
		}
		
		// The flag is cleared before StartCoroutine so the same move is not started again on the
		// next frame. Because of the else-if chain, only one player's move can start per frame.
		if(intMovePlayer == 1)    
		{            
			intMovePlayer = 0;
			StartCoroutine(MovePlayer(1));
		}
		else if(intMovePlayer == 2)    
		{            
			intMovePlayer = 0;
			StartCoroutine(MovePlayer(2));
		}
		else if(intMovePlayer == 3)    
		{            
			intMovePlayer = 0;
			StartCoroutine(MovePlayer(3));
		}
		else if(intMovePlayer == 4)    
		{            
			intMovePlayer = 0;
			StartCoroutine(MovePlayer(4));
		}
	}
	
	/// <summary>
	/// Moves one piece intDiceValue squares with a half-second animated step each, then applies any
	/// snake or ladder, reports a win on square 64 and passes the turn. The four player blocks are
	/// identical apart from the piece name, the score field and the next state.
	/// </summary>
	public virtual IEnumerator MovePlayer (int intPlayerNo){
		float fltStepStartTime;
		
		Vector3 tmpup1 = new Vector3(0,0,0);
		
		Vector3 tmpdown1 = new Vector3(0,0,0);
		
		// Every step and every jump takes this long, and the same delay is waited once more before
		// the turn passes on.
		float fltStepDuration = 0.5f;   
		
		if(intPlayerNo == 1)    
		{            
			// The loop condition re-reads intDiceValue on every pass, so the value must stay
			// unchanged while the move runs; a value of 0 skips the loop.
			for(int counter_1 = 1; counter_1 <= intDiceValue; counter_1++)
			{
				// Squares are laid out in rows of 8 that alternate direction. From 1–7, 17–23,
				// 33–39 and 49–55 a step goes +x; from 9–15, 25–31, 41–47 and 57–63 it goes −x;
				// from 8, 16 and so on up to 56 it goes +z to the next row. Square 64 is in no
				// list, so a piece there does not move.
				if(intP1Score == 1 || intP1Score == 2 || intP1Score == 3 || intP1Score == 4 || 
					intP1Score == 5 || intP1Score == 6 || intP1Score == 7 || intP1Score == 17 || 
					intP1Score == 18 || intP1Score == 19 || intP1Score == 20 || intP1Score == 21 || 
					intP1Score == 22 || intP1Score == 23 || intP1Score == 33 || intP1Score == 34 || 
					intP1Score == 35 || intP1Score == 36 || intP1Score == 37 || intP1Score == 38 || 
					intP1Score == 39 || intP1Score == 49 || intP1Score == 50 || intP1Score == 51 || 
					intP1Score == 52 || intP1Score == 53 || intP1Score == 54 || intP1Score == 55)
				{			
					// Start and target are both taken from the piece's current position, so each
					// step begins where the previous step was snapped to.
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
					tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);
					
					// The step is timed by Time.time, not by counting frames, so it takes
					// fltStepDuration seconds at any frame rate. Writing tmpup1 after the loop sets the
					// exact end point, because Lerp can stop short of t=1.
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						// Waiting Time.deltaTime seconds resumes the loop after roughly one frame,
						// so the position is updated about once per frame.
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P1").transform.position = tmpup1;					
					// The score rises only after the step's animation ends. Example: from 6 with a
					// die of 4, the piece goes 6→7 and 7→8 along +x, 8→9 up along +z, and 9→10
					// along −x.
					intP1Score = intP1Score + 1;
				}
				else if(intP1Score == 9 || intP1Score == 10 || intP1Score == 11 || intP1Score == 12 || 
					intP1Score == 13 || intP1Score == 14 || intP1Score == 15 || intP1Score == 25 || 
					intP1Score == 26 || intP1Score == 27 || intP1Score == 28 || intP1Score == 29 || 
					intP1Score == 30 || intP1Score == 31 || intP1Score == 41 || intP1Score == 42 || 
					intP1Score == 43 || intP1Score == 44 || intP1Score == 45 || intP1Score == 46 || 
					intP1Score == 47 || intP1Score == 57 || intP1Score == 58 || intP1Score == 59 || 
					intP1Score == 60 || intP1Score == 61 || intP1Score == 62 || intP1Score == 63)
				{			
					// Reverse-direction rows: the target is one offset back along x, with y and z
					// unchanged.
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
					tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)-fltPlayerMoveOffset), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P1").transform.position = tmpup1;					
					intP1Score = intP1Score + 1;
				}
				else if(intP1Score == 8 || intP1Score == 16 || intP1Score == 24 || intP1Score == 32 || 
					intP1Score == 40 || intP1Score == 48 || intP1Score == 56)
				{			
					// End-of-row squares: the step moves up one row along +z without changing x,
					// so the next row starts in the same column.
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
					tmpup1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+fltPlayerMoveOffset));
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P1").transform.position = tmpup1;					
					intP1Score = intP1Score + 1;
				}
				
				// The move sound plays once per completed step.
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
			}			
			// The roll is used up here; clearing it means the overshoot checks see 0 until a new
			// roll is set.
			intDiceValue = 0;			
			// Only the square reached after the last step is checked, and only one jump is
			// applied, since no jump lands on another jump square. Ladders go 3→13, 21→29, 40→54
			// and 49→63; snakes go 12→7, 32→19, 38→23 and 61→33.
			if(intP1Score == 3)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
				// Each jump target is the offset times the column and row change between the two
				// squares. Odd rows run backwards, so 3 is row 0, column 2, and 13 is row 1,
				// column 3, giving +1 offset on x and +1 on z.
				tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+fltPlayerMoveOffset));
				
				// The jump is animated as one straight, possibly diagonal, line over the same half
				// second as a step.
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P1").transform.position = tmpup1;
				
				// The score is set directly to the destination rather than counted up, since the
				// jump is a single animated move.
				intP1Score = 13;
			}
			else if(intP1Score == 12)
			{			
				// Snake squares play the snake sound and ladder squares the ladder sound; both
				// also play the move sound.
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
				// 12 is row 1, column 4, and 7 is row 0, column 6, so the piece moves +2 offsets
				// on x and −1 on z.
				tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+(fltPlayerMoveOffset * 2)), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+(fltPlayerMoveOffset* -1)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P1").transform.position = tmpup1;
				
				intP1Score = 7;
			}
			else if(intP1Score == 21)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
				// 21 is row 2, column 4, and 29 is row 3, column 3, so −1 offset on x and +1 on z.
				tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+(fltPlayerMoveOffset * -1)), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P1").transform.position = tmpup1;
				
				intP1Score = 29;
			}
			else if(intP1Score == 32)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
				// 32 is row 3, column 0, and 19 is row 2, column 2, so +2 offsets on x and −1 on
				// z.
				tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+(fltPlayerMoveOffset * 2)), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+(fltPlayerMoveOffset* -1)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P1").transform.position = tmpup1;
				
				intP1Score = 19;
			}
			else if(intP1Score == 38)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
				// 38 is row 4, column 5, and 23 is row 2, column 6, so +1 offset on x and −2 on z.
				tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+(fltPlayerMoveOffset* -2)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P1").transform.position = tmpup1;
				
				intP1Score = 23;
			}
			else if(intP1Score == 40)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
				// 40 is row 4, column 7, and 54 is row 6, column 5, so −2 offsets on x and +2 on
				// z. With an offset of 17.2783 that is −34.5566 on x and +34.5566 on z.
				tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+(fltPlayerMoveOffset * -2)), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+(fltPlayerMoveOffset * 2)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P1").transform.position = tmpup1;
				
				intP1Score = 54;
			}
			else if(intP1Score == 49)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
				// 49 is row 6, column 0, and 63 is row 7, column 1, so +1 offset on x and +1 on z.
				tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P1").transform.position = tmpup1;
				
				intP1Score = 63;
			}
			else if(intP1Score == 61)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P1").transform.position.x), GameObject.Find("P1").transform.position.y, GameObject.Find("P1").transform.position.z);					
				// 61 is row 7, column 3, and 33 is row 4, column 0, so −3 offsets on x and −3 on
				// z.
				tmpup1 = new Vector3(((GameObject.Find("P1").transform.position.x)+(fltPlayerMoveOffset* -3)), GameObject.Find("P1").transform.position.y, ((GameObject.Find("P1").transform.position.z)+(fltPlayerMoveOffset* -3)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P1").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P1").transform.position = tmpup1;
				
				intP1Score = 33;
			}			
			// This compares with 64 directly, not with intBoardType. The overshoot checks stop any
			// roll that would pass 64, and the score then stays at 64, which the turn checks use
			// to skip this player.
			if(intP1Score == 64)
			{
				GameObject.Find("WinnerFinishSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				ReportScreen("Player 1 Wins");
				intP1Score = 64;
			}
			intDiceValue = 0;			
			// A final half-second pause before the turn passes on.
			yield return new WaitForSeconds (fltStepDuration);
			
			// Player 1's move is done, so player 2's turn check runs next.
			intGameState = 6;			
			GameState6();
		}
		else if(intPlayerNo == 2)    
		{            
			// Player 2's move, identical to player 1's but using piece P2 and intP2Score.
			// Afterwards the turn passes to player 3's check in state 11.
			for(int counter_2 = 1; counter_2 <= intDiceValue; counter_2++)
			{
				// Same serpentine row rules as player 1: +x, −x or +z depending on which list the
				// current square is in.
				if(intP2Score == 1 || intP2Score == 2 || intP2Score == 3 || intP2Score == 4 || 
					intP2Score == 5 || intP2Score == 6 || intP2Score == 7 || intP2Score == 17 || 
					intP2Score == 18 || intP2Score == 19 || intP2Score == 20 || intP2Score == 21 || 
					intP2Score == 22 || intP2Score == 23 || intP2Score == 33 || intP2Score == 34 || 
					intP2Score == 35 || intP2Score == 36 || intP2Score == 37 || intP2Score == 38 || 
					intP2Score == 39 || intP2Score == 49 || intP2Score == 50 || intP2Score == 51 || 
					intP2Score == 52 || intP2Score == 53 || intP2Score == 54 || intP2Score == 55)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
					tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P2").transform.position = tmpup1;					
					intP2Score = intP2Score + 1;
				}
				else if(intP2Score == 9 || intP2Score == 10 || intP2Score == 11 || intP2Score == 12 || 
					intP2Score == 13 || intP2Score == 14 || intP2Score == 15 || intP2Score == 25 || 
					intP2Score == 26 || intP2Score == 27 || intP2Score == 28 || intP2Score == 29 || 
					intP2Score == 30 || intP2Score == 31 || intP2Score == 41 || intP2Score == 42 || 
					intP2Score == 43 || intP2Score == 44 || intP2Score == 45 || intP2Score == 46 || 
					intP2Score == 47 || intP2Score == 57 || intP2Score == 58 || intP2Score == 59 || 
					intP2Score == 60 || intP2Score == 61 || intP2Score == 62 || intP2Score == 63)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
					tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)-fltPlayerMoveOffset), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P2").transform.position = tmpup1;					
					intP2Score = intP2Score + 1;
				}
				else if(intP2Score == 8 || intP2Score == 16 || intP2Score == 24 || intP2Score == 32 || 
					intP2Score == 40 || intP2Score == 48 || intP2Score == 56)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
					tmpup1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+fltPlayerMoveOffset));
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P2").transform.position = tmpup1;					
					intP2Score = intP2Score + 1;
				}
				
				// The move sound plays once per completed step.
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
			}			
			intDiceValue = 0;			
			// Same snake and ladder table and the same jump offsets as player 1, applied to P2.
			if(intP2Score == 3)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P2").transform.position = tmpup1;
				
				intP2Score = 13;
			}
			else if(intP2Score == 12)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+(fltPlayerMoveOffset * 2)), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+(fltPlayerMoveOffset* -1)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P2").transform.position = tmpup1;
				
				intP2Score = 7;
			}
			else if(intP2Score == 21)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+(fltPlayerMoveOffset * -1)), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P2").transform.position = tmpup1;
				
				intP2Score = 29;
			}
			else if(intP2Score == 32)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+(fltPlayerMoveOffset * 2)), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+(fltPlayerMoveOffset* -1)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P2").transform.position = tmpup1;
				
				intP2Score = 19;
			}
			else if(intP2Score == 38)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+(fltPlayerMoveOffset* -2)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P2").transform.position = tmpup1;
				
				intP2Score = 23;
			}
			else if(intP2Score == 40)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+(fltPlayerMoveOffset * -2)), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+(fltPlayerMoveOffset * 2)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P2").transform.position = tmpup1;
				
				intP2Score = 54;
			}
			else if(intP2Score == 49)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P2").transform.position = tmpup1;
				
				intP2Score = 63;
			}
			else if(intP2Score == 61)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P2").transform.position.x), GameObject.Find("P2").transform.position.y, GameObject.Find("P2").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P2").transform.position.x)+(fltPlayerMoveOffset* -3)), GameObject.Find("P2").transform.position.y, ((GameObject.Find("P2").transform.position.z)+(fltPlayerMoveOffset* -3)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P2").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P2").transform.position = tmpup1;
				
				intP2Score = 33;
			}			
			// Player 2 finishing on 64 is reported as "Player 2 Wins". The other pieces keep
			// playing until GameState1 sees every active piece on the last square.
			if(intP2Score == 64)
			{
				GameObject.Find("WinnerFinishSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				ReportScreen("Player 2 Wins");
				intP2Score = 64;
			}
			intDiceValue = 0;			
			yield return new WaitForSeconds (fltStepDuration);			
			// Player 3's check runs next; in modes 1 and 2 it ends the round with state 21.
			intGameState = 11;			
			GameState11();
		}
		else if(intPlayerNo == 3)    
		{            
			// Player 3's move, identical to player 1's but using P3 and intP3Score. Afterwards the
			// turn passes to player 4's check in state 16.
			for(int counter_3 = 1; counter_3 <= intDiceValue; counter_3++)
			{
				// Same serpentine row rules as player 1, applied to P3.
				if(intP3Score == 1 || intP3Score == 2 || intP3Score == 3 || intP3Score == 4 || 
					intP3Score == 5 || intP3Score == 6 || intP3Score == 7 || intP3Score == 17 || 
					intP3Score == 18 || intP3Score == 19 || intP3Score == 20 || intP3Score == 21 || 
					intP3Score == 22 || intP3Score == 23 || intP3Score == 33 || intP3Score == 34 || 
					intP3Score == 35 || intP3Score == 36 || intP3Score == 37 || intP3Score == 38 || 
					intP3Score == 39 || intP3Score == 49 || intP3Score == 50 || intP3Score == 51 || 
					intP3Score == 52 || intP3Score == 53 || intP3Score == 54 || intP3Score == 55)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
					tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P3").transform.position = tmpup1;					
					intP3Score = intP3Score + 1;
				}
				else if(intP3Score == 9 || intP3Score == 10 || intP3Score == 11 || intP3Score == 12 || 
					intP3Score == 13 || intP3Score == 14 || intP3Score == 15 || intP3Score == 25 || 
					intP3Score == 26 || intP3Score == 27 || intP3Score == 28 || intP3Score == 29 || 
					intP3Score == 30 || intP3Score == 31 || intP3Score == 41 || intP3Score == 42 || 
					intP3Score == 43 || intP3Score == 44 || intP3Score == 45 || intP3Score == 46 || 
					intP3Score == 47 || intP3Score == 57 || intP3Score == 58 || intP3Score == 59 || 
					intP3Score == 60 || intP3Score == 61 || intP3Score == 62 || intP3Score == 63)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
					tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)-fltPlayerMoveOffset), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P3").transform.position = tmpup1;					
					intP3Score = intP3Score + 1;
				}
				else if(intP3Score == 8 || intP3Score == 16 || intP3Score == 24 || intP3Score == 32 || 
					intP3Score == 40 || intP3Score == 48 || intP3Score == 56)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
					tmpup1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+fltPlayerMoveOffset));
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P3").transform.position = tmpup1;					
					intP3Score = intP3Score + 1;
				}
				
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
			}			
			intDiceValue = 0;			
			// Same snake and ladder table and the same jump offsets as player 1, applied to P3.
			if(intP3Score == 3)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P3").transform.position = tmpup1;
				
				intP3Score = 13;
			}
			else if(intP3Score == 12)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+(fltPlayerMoveOffset * 2)), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+(fltPlayerMoveOffset* -1)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P3").transform.position = tmpup1;
				
				intP3Score = 7;
			}
			else if(intP3Score == 21)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+(fltPlayerMoveOffset * -1)), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P3").transform.position = tmpup1;
				
				intP3Score = 29;
			}
			else if(intP3Score == 32)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+(fltPlayerMoveOffset * 2)), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+(fltPlayerMoveOffset* -1)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P3").transform.position = tmpup1;
				
				intP3Score = 19;
			}
			else if(intP3Score == 38)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+(fltPlayerMoveOffset* -2)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P3").transform.position = tmpup1;
				
				intP3Score = 23;
			}
			else if(intP3Score == 40)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+(fltPlayerMoveOffset * -2)), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+(fltPlayerMoveOffset * 2)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P3").transform.position = tmpup1;
				
				intP3Score = 54;
			}
			else if(intP3Score == 49)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P3").transform.position = tmpup1;
				
				intP3Score = 63;
			}
			else if(intP3Score == 61)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P3").transform.position.x), GameObject.Find("P3").transform.position.y, GameObject.Find("P3").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P3").transform.position.x)+(fltPlayerMoveOffset* -3)), GameObject.Find("P3").transform.position.y, ((GameObject.Find("P3").transform.position.z)+(fltPlayerMoveOffset* -3)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P3").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P3").transform.position = tmpup1;
				
				intP3Score = 33;
			}			
			if(intP3Score == 64)
			{
				GameObject.Find("WinnerFinishSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				ReportScreen("Player 3 Wins");
				intP3Score = 64;
			}
			intDiceValue = 0;			
			yield return new WaitForSeconds (fltStepDuration);			
			// Player 4's check runs next; below mode 4 it ends the round with state 21.
			intGameState = 16;			
			GameState16();
		}
		else if(intPlayerNo == 4)    
		{            
			// Player 4's move, identical to player 1's but using P4 and intP4Score. It ends by
			// setting state 21 without calling a state method.
			for(int counter_4 = 1; counter_4 <= intDiceValue; counter_4++)
			{
				// Same serpentine row rules as player 1, applied to P4.
				if(intP4Score == 1 || intP4Score == 2 || intP4Score == 3 || intP4Score == 4 || 
					intP4Score == 5 || intP4Score == 6 || intP4Score == 7 || intP4Score == 17 || 
					intP4Score == 18 || intP4Score == 19 || intP4Score == 20 || intP4Score == 21 || 
					intP4Score == 22 || intP4Score == 23 || intP4Score == 33 || intP4Score == 34 || 
					intP4Score == 35 || intP4Score == 36 || intP4Score == 37 || intP4Score == 38 || 
					intP4Score == 39 || intP4Score == 49 || intP4Score == 50 || intP4Score == 51 || 
					intP4Score == 52 || intP4Score == 53 || intP4Score == 54 || intP4Score == 55)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
					tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P4").transform.position = tmpup1;					
					intP4Score = intP4Score + 1;
				}
				else if(intP4Score == 9 || intP4Score == 10 || intP4Score == 11 || intP4Score == 12 || 
					intP4Score == 13 || intP4Score == 14 || intP4Score == 15 || intP4Score == 25 || 
					intP4Score == 26 || intP4Score == 27 || intP4Score == 28 || intP4Score == 29 || 
					intP4Score == 30 || intP4Score == 31 || intP4Score == 41 || intP4Score == 42 || 
					intP4Score == 43 || intP4Score == 44 || intP4Score == 45 || intP4Score == 46 || 
					intP4Score == 47 || intP4Score == 57 || intP4Score == 58 || intP4Score == 59 || 
					intP4Score == 60 || intP4Score == 61 || intP4Score == 62 || intP4Score == 63)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
					tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)-fltPlayerMoveOffset), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P4").transform.position = tmpup1;					
					intP4Score = intP4Score + 1;
				}
				else if(intP4Score == 8 || intP4Score == 16 || intP4Score == 24 || intP4Score == 32 || 
					intP4Score == 40 || intP4Score == 48 || intP4Score == 56)
				{			
					fltStepStartTime = Time.time;					
					tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
					tmpup1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+fltPlayerMoveOffset));
					
					while (Time.time <= fltStepStartTime + fltStepDuration ) 
					{						
						GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
						yield return new WaitForSeconds (1 * Time.deltaTime);
					}
					
					GameObject.Find("P4").transform.position = tmpup1;					
					intP4Score = intP4Score + 1;
				}
				
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
			}			
			intDiceValue = 0;			
			// Same snake and ladder table and the same jump offsets as player 1, applied to P4.
			if(intP4Score == 3)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P4").transform.position = tmpup1;
				
				intP4Score = 13;
			}
			else if(intP4Score == 12)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+(fltPlayerMoveOffset * 2)), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+(fltPlayerMoveOffset* -1)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P4").transform.position = tmpup1;
				
				intP4Score = 7;
			}
			else if(intP4Score == 21)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+(fltPlayerMoveOffset * -1)), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P4").transform.position = tmpup1;
				
				intP4Score = 29;
			}
			else if(intP4Score == 32)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+(fltPlayerMoveOffset * 2)), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+(fltPlayerMoveOffset* -1)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P4").transform.position = tmpup1;
				
				intP4Score = 19;
			}
			else if(intP4Score == 38)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+(fltPlayerMoveOffset* -2)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P4").transform.position = tmpup1;
				
				intP4Score = 23;
			}
			else if(intP4Score == 40)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+(fltPlayerMoveOffset * -2)), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+(fltPlayerMoveOffset * 2)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P4").transform.position = tmpup1;
				
				intP4Score = 54;
			}
			else if(intP4Score == 49)
			{			
				GameObject.Find("LadderFoundSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+fltPlayerMoveOffset), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+fltPlayerMoveOffset));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P4").transform.position = tmpup1;
				
				intP4Score = 63;
			}
			else if(intP4Score == 61)
			{			
				GameObject.Find("SnakeBiteSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				
				fltStepStartTime = Time.time;					
				tmpdown1 = new Vector3((GameObject.Find("P4").transform.position.x), GameObject.Find("P4").transform.position.y, GameObject.Find("P4").transform.position.z);					
				tmpup1 = new Vector3(((GameObject.Find("P4").transform.position.x)+(fltPlayerMoveOffset* -3)), GameObject.Find("P4").transform.position.y, ((GameObject.Find("P4").transform.position.z)+(fltPlayerMoveOffset* -3)));
				
				while (Time.time <= fltStepStartTime + fltStepDuration ) 
				{						
					GameObject.Find("P4").transform.position = Vector3.Lerp (tmpdown1, tmpup1, (Time.time-fltStepStartTime)/fltStepDuration);						
					yield return new WaitForSeconds (1 * Time.deltaTime);
				}
				
				GameObject.Find("P4").transform.position = tmpup1;
				
				intP4Score = 33;
			}			
			if(intP4Score == 64)
			{
				GameObject.Find("WinnerFinishSoundSource").audio.Play();
				GameObject.Find("PlayerMoveSoundSource").audio.Play();
				ReportScreen("Player 4 Wins");
				intP4Score = 64;
			}
			intDiceValue = 0;			
			yield return new WaitForSeconds (fltStepDuration);			
			// Update sees state 21 on its next frame and restarts the round with GameState1.
			intGameState = 21;
		}
	}
	
	/// <summary>
	/// Puts every static field back to a starting value: mode 1, a 64-square board, all pieces on
	/// square 1, no roll and state 1. The offset is set to 0 here, so steps would not move the
	/// pieces until Start sets it again.
	/// </summary>
	public virtual void Main()
	{
		intGameType = 1;
		intBoardType = 64;
		fltPlayerMoveOffset = 0;
		intP1Score = 1;
		intP2Score = 1;
		intP3Score = 1;
		intP4Score = 1;
		intDiceValue = 0;
		intGameState = 1;
	}
}
