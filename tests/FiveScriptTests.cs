/*
 * Plays the level whose twelve buttons send ThingFunction1 to ThingFunction12. All twelve things
 * must go before the duster can rub, and then the water pipe clears the room.
 */
using UnityEngine;
using Xunit;

public class FiveScriptTests : Game
{
	static float Alpha (string name)
	{
		return GameObject.Find (name).GetComponent<tk2dSprite> ().color.a;
	}

	/// <summary>
	/// Each tap sends one message, and the 3 s wait lets the things' tweens finish.
	/// </summary>
	void TapThings (int count)
	{
		Player.Tap ("Button_Play");
		Player.Tap ("Cover3");
		for (int thing = 1; thing <= count; thing++)
			Player.Tap ("ThingFunction" + thing);
		Player.Wait (3f);
	}

	[Fact]
	public void ThingsGoToTheBinThenDusterAndWaterPipeCleanTheRoom ()
	{
		TapThings (12);
		// thing33 is things[11], so ThingFunction12 hid it and turned its button off.
		Assert.Equal (0f, Placed ("thing33").localScale.x);
		Assert.False (GameObject.Find ("thing33").GetComponent<tk2dButton> ().enabled);

		Player.Drag ("duster", 0f, 0f, 5f);
		Assert.True (Alpha ("bubbles") >= 1f);
		Assert.False (Draggable ("duster"));

		Player.Wait (2.5f);
		Player.Drag ("waterPipe", 0f, 0f, 5f);
		Assert.True (Alpha ("thing4") <= 0f && Alpha ("thing15") <= 0f && Alpha ("bubbles") < 0.01f);
		Assert.Equal (1, Count ("sound stopped: showerSound"));
		Assert.False (Draggable ("waterPipe"));

		Player.Wait (1f);
		Assert.Equal (-3.87f, Placed ("button_back").position.x, 3);
		Player.Tap ("Button_Back");
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void DusterComesAfterTheTwelfthThingAndRubsOnlyOverRect1 ()
	{
		TapThings (11);
		// A repeat of a done thing adds nothing, so eleven distinct things still leave the duster
		// undraggable.
		Player.Tap ("ThingFunction1");
		Assert.False (Draggable ("duster"));

		Player.Tap ("ThingFunction12");
		Player.Wait (3f);
		Player.Drag ("duster", 3f, 3f, 1f);
		Assert.Equal (0f, Alpha ("bubbles"));
		AssertAt (3.346019f, -1.946315f, Placed ("duster").position);
		Assert.True (Draggable ("duster"));
	}
}
