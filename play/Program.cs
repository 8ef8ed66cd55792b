// The start: loads level 0 (the main menu), then runs the commands on standard input until it ends:
//   wait S            run the frames of S seconds
//   tap MESSAGE       a button sends MESSAGE to the level's script
//   drag NAME X Y [S] drag NAME to (X, Y) and hold it there S seconds (0.5 if left out)
//   show NAME         print NAME's position, scale and sprite alpha
using System;
using System.Globalization;
using UnityEngine;

Player.Start ();
string line;
while ((line = Console.ReadLine ()) != null) {
	string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0)
		continue;
	switch (words [0]) {
	case "wait":
		Player.Wait (Number (words [1]));
		break;
	case "tap":
		Player.Tap (words [1]);
		break;
	case "drag":
		Player.Drag (words [1], Number (words [2]), Number (words [3]), words.Length > 4 ? Number (words [4]) : 0.5f);
		break;
	case "show":
		GameObject shown = GameObject.Find (words [1]);
		Console.WriteLine (string.Format (CultureInfo.InvariantCulture, "{0}: position {1}, scale {2}, alpha {3:0.###}",
			shown.name, shown.transform.position, shown.transform.localScale, shown.GetComponent<tk2dSprite> ().color.a));
		break;
	default:
		Console.WriteLine ("unknown command: " + line);
		break;
	}
}

static float Number (string word)
{
	return float.Parse (word, CultureInfo.InvariantCulture);
}
