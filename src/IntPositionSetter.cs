/*
 * Forces portrait orientation and holds its object at a constant world position. The position is
 * written in Start and again every Update, undoing any movement from elsewhere.
 */
using System;
using UnityEngine;

[Serializable]
public class IntPositionSetter : MonoBehaviour
{
	
	public virtual void  Start ()
	{
		
		Screen.orientation = ScreenOrientation.Portrait;
		
		// Each axis goes through a local Vector3 because transform.position yields a copy that
		// must be assigned back.
		Vector3 v3Position = transform.position;
		v3Position.x = 137.3f;
		transform.position = v3Position;
		
		v3Position = transform.position;
		v3Position.y = 176.9f;
		transform.position = v3Position;
		
		v3Position = transform.position;
		v3Position.z = 77;
		transform.position = v3Position;
	}
	
	public virtual void  Update ()
	{
		
		Vector3 v3Position = transform.position;
		v3Position.x = 137.3f;
		transform.position = v3Position;
		
		v3Position = transform.position;
		v3Position.y = 176.9f;
		transform.position = v3Position;
		
		v3Position = transform.position;
		v3Position.z = 77;
		transform.position = v3Position;
	}
	
	public virtual void  Main ()
	{
	}
}
