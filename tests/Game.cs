using System;
using UnityEngine;
using Xunit;

// The game's statics and the stand-in's world are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds the example's levels and drives them as a player would.
static class Game
{
	static Game ()
	{
		Levels.Register();
	}

	public static void Start (int intLevel)
	{
		Host.Start(intLevel);
	}

	public static void Frames (int intCount)
	{
		for (int i = 0; i < intCount; i++)
			Host.Frame();
	}
}
