/*
 * Builds the board level and turns its die about its own axes, checking which face DiceFace reads
 * as up after each turn.
 */
using UnityEngine;
using Xunit;

public class DieTests
{
	[Fact]
	public void DiceFaceReadsTheFaceTurnedUp ()
	{
		Game.Start(3);
		Transform die = GameObject.Find("Die").transform;
		DiceVal dice = GameObject.Find("Die").GetComponent<DiceVal>();
		Assert.Equal(3, dice.DiceFace());
		// Thirty degrees leaves the reading unchanged; the next sixty complete the quarter turn.
		die.Rotate(Vector3.right, 30);
		Assert.Equal(3, dice.DiceFace());
		die.Rotate(Vector3.right, 60);
		Assert.Equal(5, dice.DiceFace());
		die.Rotate(Vector3.right, 90);
		Assert.Equal(4, dice.DiceFace());
		die.Rotate(Vector3.right, 90);
		Assert.Equal(2, dice.DiceFace());
		die.Rotate(Vector3.right, 90);
		die.Rotate(Vector3.forward, 90);
		Assert.Equal(1, dice.DiceFace());
		die.Rotate(Vector3.forward, 180);
		Assert.Equal(6, dice.DiceFace());
	}
}
