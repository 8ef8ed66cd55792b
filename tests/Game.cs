using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The game is one: its levels, frames and GameManager are shared, so the tests take turns.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Starts the game at the main menu, as play/ does, and keeps what it prints.
public abstract class Game : IDisposable
{
	/// <summary>
	/// The real console is kept so Dispose can restore it; otherwise later tests would print into
	/// this test's buffer.
	/// </summary>
	readonly TextWriter console = Console.Out;
	readonly StringWriter printed = new StringWriter ();

	protected Game ()
	{
		// Output is redirected before the game starts, so lines printed at start-up are counted
		// too.
		Console.SetOut (printed);
		Player.Start ();
	}

	public void Dispose ()
	{
		Console.SetOut (console);
	}

	protected int Count (string line)
	{
		// The pattern matches whole lines only, so "x" does not match "x2". Escape makes the
		// colons and dots literal, and \r? accepts Windows line ends.
		return Regex.Matches (printed.ToString (), "^" + Regex.Escape (line) + "\r?$", RegexOptions.Multiline).Count;
	}

	// Every target is a placeholder at the origin.
	protected static void Drop (string item)
	{
		Player.Drag (item, 0f, 0f, 0.5f);
	}

	protected static Transform Placed (string name)
	{
		return GameObject.Find (name).transform;
	}

	protected static bool Draggable (string name)
	{
		return GameObject.Find (name).GetComponent<Drag> () != null;
	}

	protected static void AssertAt (float x, float y, Vector3 position)
	{
		// Precision 3 compares after rounding to three decimals.
		Assert.Equal (x, position.x, 3);
		Assert.Equal (y, position.y, 3);
	}
}
