/*
 * Reads a physics die's top face after it has rested for 30 consecutive physics steps. If the
 * shared game state is one of the four waiting states, it stores the value, moves the state on by
 * one and calls the matching handler.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class DiceVal : MonoBehaviour
{
	public int face;
	public int intTimer;
	
	public virtual void  FixedUpdate ()
	{
		if (rigidbody.IsSleeping()) {
			intTimer ++;
			
			// Hitting exactly 30 resets the counter, so a die that stays asleep reports again
			// every 30 steps, and any movement restarts the count.
			if(intTimer == 30){
				intTimer = 0;
				
				face = DiceFace();
				
				if(SnakesAndLadders.intGameState == 3){
					SnakesAndLadders.intDiceValue = face;
					SnakesAndLadders.intGameState = 4;
					SnakesAndLadders.GameState4();
				}
				else if(SnakesAndLadders.intGameState == 8){
					SnakesAndLadders.intDiceValue = face;
					SnakesAndLadders.intGameState = 9;
					SnakesAndLadders.GameState9();
				}
				else if(SnakesAndLadders.intGameState == 13){
					SnakesAndLadders.intDiceValue = face;
					SnakesAndLadders.intGameState = 14;
					SnakesAndLadders.GameState14();
				}
				else if(SnakesAndLadders.intGameState == 18){
					SnakesAndLadders.intDiceValue = face;
					SnakesAndLadders.intGameState = 19;
					SnakesAndLadders.GameState19();
				}
				
			}
		}
		else
			intTimer = 0;
	}
	
	public virtual int DiceFace ()
	{
		Vector3 v3Up = Vector3.up;
		
		float fltRight  = Vector3.Dot(transform.right, v3Up);
		float fltUp  = Vector3.Dot(transform.up, v3Up);
		float fltForward = Vector3.Dot(transform.forward, v3Up);
		
		float absRight = Mathf.Abs(fltRight);
		float absup = Mathf.Abs(fltUp);
		float absforward = Mathf.Abs(fltForward);
		
		// Chooses the local axis most aligned with world up, and its sign picks one of two
		// opposite faces; ties favour forward, then up. Example: with local up pointing straight
		// up, fltUp is 1 and the others are 0, so the second branch returns 3.
		if (absRight <= absup  && absup <= absforward)
			return (fltForward <= 0.0)?5 : 2;
		else if (absRight <= absup) 
			return (fltUp <= 0.0)?4 : 3;
		else if (absRight <= absforward) 
			return (fltForward <= 0.0)?5 : 2;
		else
			return (fltRight <= 0.0)?6 : 1;
	}
	
	public virtual void  Main ()
	{
	}
}
