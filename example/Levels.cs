// The levels, built in code as the scenes would hold them: the objects that the scripts look up by name,
// with the components and fields that they need.
using UnityEngine;

public static class Levels
{
	public static void Register ()
	{
		Host.dicLevels[0] = Splash;
		Host.dicLevels[2] = Menu;
		Host.dicLevels[3] = Board;
	}

	static void Splash ()
	{
		SplashTimer splash = new GameObject("Splash").AddComponent<SplashTimer>();
		splash.intShowSplashForSeconds = 3;
		splash.intNextLevelID = 2;
	}

	static void Menu ()
	{
		new GameObject("StartLevel").AddComponent<StartLevelType>();
		foreach (string strName in new string[] { "Button1", "Button2", "Button3", "Button4", "ButtonFB" })
			Button(strName);
		new GameObject("GoogleAnalytics").AddComponent<GoogleAnalytics>();
		new GameObject("ExitOnEscape").AddComponent<ExitOnEscape>();
	}

	static void Board ()
	{
		new GameObject("Board").AddComponent<SnakesAndLadders>();
		foreach (string strName in new string[] { "P1", "P2", "P3", "P4", "RollDiceMessage1", "RollDiceMessage2", "RollDiceMessage3" })
			new GameObject(strName);
		GameObject die = new GameObject("Die");
		die.AddComponent<Rigidbody>();
		die.AddComponent<DiceVal>();
		die.AddComponent<MyClickHandler>();
		new GameObject("DieAtma").transform.position = new Vector3(140, 7.901183f, 77.02173f);
		foreach (string strName in new string[] { "DiceClickSoundSource", "OhNoAudioSource", "PlayerMoveSoundSource", "LadderFoundSoundSource", "SnakeBiteSoundSource", "WinnerFinishSoundSource" })
			new GameObject(strName).AddComponent<AudioSource>();
		Button("ButtonExit");
		// The camera looks down on the middle of the board; the border is its right-hand edge.
		new GameObject("Camera").transform.position = new Vector3(157.85f, 250, 80.81f);
		GameObject border = new GameObject("Border");
		border.transform.position = new Vector3(226.96f, 0, 80.81f);
		border.AddComponent<Renderer>();
		border.AddComponent<ZoomInTillBorderIsVisible>();
		new GameObject("Background").AddComponent<FixedPositionSetter>();
		new GameObject("Title").AddComponent<IntPositionSetter>();
		new GameObject("ExitOnEscape").AddComponent<ExitOnEscape>();
	}

	static void Button (string strName)
	{
		GameObject button = new GameObject(strName);
		button.AddComponent<MyClickHandler>().Aus = button.AddComponent<AudioSource>();
	}
}
