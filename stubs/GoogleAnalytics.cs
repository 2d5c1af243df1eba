// Stand-in for the Google Analytics plug-in for Unity: the first one to wake is the instance and is kept
// across loads; LogScreen records the screen name and writes it on standard output.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
	public static GoogleAnalytics instance;
	public List<string> lstScreens = new List<string>();

	void Awake ()
	{
		if (!instance) {
			instance = this;
			DontDestroyOnLoad(gameObject);
		}
	}

	public void LogScreen (string strTitle)
	{
		lstScreens.Add(strTitle);
		Console.WriteLine(strTitle);
	}
}
