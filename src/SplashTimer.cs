/*
 * Accumulates scaled frame time from Time.deltaTime and, once it passes intShowSplashForSeconds,
 * loads scene intNextLevelID.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SplashTimer : MonoBehaviour
{
	public int intNextLevelID;
	public int intShowSplashForSeconds;
	float fltTimerForSplash;
	
	public virtual void  Start ()
	{
		fltTimerForSplash = 0;
	}
	
	public virtual void  Update ()
	{
		fltTimerForSplash += 1 * Time.deltaTime;
		
		// The comparison is strict, so a value of 0 loads on the first frame with positive delta
		// time.
		if (fltTimerForSplash > intShowSplashForSeconds) {
			fltTimerForSplash = 0;
			Application.LoadLevel(intNextLevelID);
		}
	}
	
	public virtual void  Main ()
	{
		fltTimerForSplash = 0;
	}
}
