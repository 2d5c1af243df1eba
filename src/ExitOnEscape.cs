/*
 * Disables screen sleep at start and quits the application when Escape is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class ExitOnEscape : MonoBehaviour
{
	
	public virtual void  Start ()
	{
		Screen.sleepTimeout = - 1;
	}
	
	public virtual void  Update ()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
			Application.Quit();
	}
	
	public virtual void  Main ()
	{
	}
}
