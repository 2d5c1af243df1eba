/*
 * Forces portrait orientation and pins its object to one fixed world position. The position is set
 * in Start and reapplied every Update, so movement by other code is overwritten each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class FixedPositionSetter : MonoBehaviour
{
	
	public virtual void  Start ()
	{
		
		Screen.orientation = ScreenOrientation.Portrait;
		
		// transform.position returns a Vector3 copy, so each coordinate is changed on a local copy
		// and assigned back.
		Vector3 v3Position = transform.position;
		v3Position.x = 1370.906f;
		transform.position = v3Position;
		
		v3Position = transform.position;
		v3Position.y = 1769.9f;
		transform.position = v3Position;
		
		v3Position = transform.position;
		v3Position.z = 769.6061f;
		transform.position = v3Position;
	}
	
	public virtual void  Update ()
	{
		
		Vector3 v3Position = transform.position;
		v3Position.x = 1370.906f;
		transform.position = v3Position;
		
		v3Position = transform.position;
		v3Position.y = 1769.9f;
		transform.position = v3Position;
		
		v3Position = transform.position;
		v3Position.z = 769.6061f;
		transform.position = v3Position;
	}
	
	public virtual void  Main ()
	{
	}
}
