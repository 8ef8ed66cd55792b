// The host part of the Unity stand-in: what the Unity player and the game's scenes do for the scripts.
// It holds the loaded level's objects, makes each level's script object from the build settings' scene
// list, runs frames of 1/30 s and hands the scripts the player's taps and drags. play/ and the tests
// drive the game through it.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Player
{
	public const float FrameTime = 1f / 30f;
	const int DragFrames = 5;

	internal static readonly List<GameObject> scene = new List<GameObject> ();
	internal static double time;
	static GameObject script;

	public static void Start ()
	{
		Application.LoadLevel (0);
		Frame ();
	}

	// The scene list: the level's script object, by its name in the scene.
	internal static void MakeLevel (int level)
	{
		switch (level) {
		case 0:
			MakeScript<Main_Manue> ("Main_Manue");
			break;
		case 1:
			MakeScript<Selection_Scene> ("Selection_Scene");
			break;
		case 2:
			MakeScript<SecondScene> ("2nd_Scene");
			break;
		case 3:
			MakeScript<Third_Scene> ("3rd_Scene");
			break;
		case 4:
			MakeScript<Forth_Scene> ("4th_Scene");
			break;
		case 5:
			FiveScript five = MakeScript<FiveScript> ("5th_Scene");
			five.things = new GameObject[12];
			five.things [0] = GameObject.Find ("thing2");
			for (int i = 1; i < five.things.Length; i++)
				five.things [i] = GameObject.Find ("thing" + (22 + i));
			for (int i = 0; i < five.things.Length; i++)
				five.things [i].AddComponent<tk2dButton> ().message = "ThingFunction" + (i + 1);
			break;
		}
		Console.WriteLine ("level " + level + " loaded: " + script.name);
	}

	static T MakeScript<T> (string name) where T : MonoBehaviour, new()
	{
		script = new GameObject (name);
		return script.AddComponent<T> ();
	}

	public static void Wait (float seconds)
	{
		for (int i = (int)Math.Round (seconds / FrameTime); i > 0; i--)
			Frame ();
	}

	// A button's message to the level's script object, as its tk2dButton sends it; a button that its
	// script turned off sends nothing.
	public static void Tap (string message)
	{
		if (!ButtonOff (message))
			script.SendMessage (message);
		Frame ();
	}

	static bool ButtonOff (string message)
	{
		foreach (GameObject shown in scene)
			foreach (Component component in shown.components) {
				tk2dButton button = component as tk2dButton;
				if (button != null && button.message == message && !button.enabled)
					return true;
			}
		return false;
	}

	// Press on the object at its position, move the pointer to (x, y) over a few frames, hold it there
	// for the given seconds and release.
	public static void Drag (string name, float x, float y, float hold)
	{
		GameObject dragged = GameObject.Find (name);
		Vector3 from = dragged.transform.position;
		Vector3 to = new Vector3 (x, y, 0f);
		Input.mousePosition = from;
		dragged.SendMessage ("OnMouseDown");
		for (int i = 1; i <= DragFrames; i++) {
			Input.mousePosition = from + (to - from) * ((float)i / DragFrames);
			dragged.SendMessage ("OnMouseDrag");
			Frame ();
		}
		for (int i = (int)Math.Round (hold / FrameTime); i > 0; i--) {
			dragged.SendMessage ("OnMouseDrag");
			Frame ();
		}
		dragged.SendMessage ("OnMouseUp");
		Frame ();
	}

	static void Frame ()
	{
		time += FrameTime;
		foreach (GameObject shown in scene.ToArray ())
			foreach (Component component in shown.components.ToArray ()) {
				MonoBehaviour behaviour = component as MonoBehaviour;
				if (behaviour != null && !behaviour.destroyed)
					behaviour.Frame ();
			}
	}
}
