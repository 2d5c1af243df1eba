/*
 * Turns mouse clicks on scene objects into menu and game actions: OnMouseDown starts the
 * OnLeftClick coroutine, which dispatches on the clicked object's name. Menu buttons play a sound
 * and wait 0.1 seconds. They then record the player mode in StartLevelType, report a screen name
 * and load a scene or open a web page. A click on the die starts the shared dice roll only in
 * certain game states.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections;

[Serializable]
public class MyClickHandler : MonoBehaviour
{
	public AudioSource Aus;

	public virtual IEnumerator OnLeftClick ()
	{

		if (gameObject.name == "Button1") {
			Aus.Play ();
			yield return new WaitForSeconds(0.1f);
			StartLevelType.intStartLevelType = 1; // 1 = 2 Player, 2 = 2-Local, 3 = 3-Local, 4 = 4-Local  
			ReportThisScreen("2 Players (Vs.Computer)");
			Application.LoadLevel(3);
			yield break;
		}

		if (gameObject.name == "Button2") {
			Aus.Play ();
			yield return new WaitForSeconds(0.1f);
			StartLevelType.intStartLevelType = 2;
			ReportThisScreen("2 Players");
			Application.LoadLevel(3);
			yield break;
		}

		if (gameObject.name == "Button3") {
			Aus.Play ();
			yield return new WaitForSeconds(0.1f);
			StartLevelType.intStartLevelType = 3;
			ReportThisScreen("3 Players");
			Application.LoadLevel(3);
			yield break;
		}

		if (gameObject.name == "Button4") {
			Aus.Play ();
			yield return new WaitForSeconds(0.1f);
			StartLevelType.intStartLevelType = 4;
			ReportThisScreen("4 Players");
			Application.LoadLevel(3);
			yield break;
		}

		if (gameObject.name == "ButtonExit") {
			Aus.Play ();
			yield return new WaitForSeconds(0.1f);
			ReportThisScreen("Game Exit");
			Application.LoadLevel(2);
			yield break;
		}

		if (gameObject.name == "ButtonFB") {
			Aus.Play ();
			yield return new WaitForSeconds(0.1f);
			ReportThisScreen("FaceBook Visited.");		
			Application.OpenURL("http://www.facebook.com/examplegamestudio");
			yield break;
		}

		if (gameObject.name == "Die") {
			// States 2, 12 and 17 always let a click roll the die; state 7 allows it only when
			// intGameType is not 1.
			if (SnakesAndLadders.intGameState == 2 || SnakesAndLadders.intGameState == 12 || SnakesAndLadders.intGameState == 17)
				StartCoroutine_Auto(SnakesAndLadders.RollDice());
			
			if (SnakesAndLadders.intGameState == 7 && SnakesAndLadders.intGameType != 1)
				StartCoroutine_Auto(SnakesAndLadders.RollDice());

			yield break;
		}
		
		
	}

	public virtual void OnMouseDown ()
	{
		StartCoroutine_Auto(OnLeftClick());
	}

	/// <summary>
	/// Skips reporting when no analytics instance exists or the name is empty; every reported name
	/// is prefixed with "FREE : ".
	/// </summary>
	public static void ReportThisScreen (string strScreen)
	{
		//if Analytics component exists then
		if(GoogleAnalytics.instance != null && strScreen.Length > 0)
			GoogleAnalytics.instance.LogScreen ("FREE : " + strScreen);
	}

	public virtual void  Main ()
	{
	}
}
