/*
 * Plays Third_Scene: the ten items open the wire puzzle. The wire rects are laid out so wire i
 * runs from (-3, 2i) to (3, 2i), and joining all five ends the level.
 */
using UnityEngine;
using Xunit;

public class ThirdSceneTests : Game
{
	[Fact]
	public void ItemsOpenTheWirePuzzleAndTheJoinedWiresEndTheLevel ()
	{
		Player.Tap ("Button_Play");
		Player.Tap ("Cover2");
		string[] items = { "book1", "book2", "book3", "bread1", "bread2", "bread3", "bread4", "bread5", "thing1", "thing2" };
		foreach (string item in items) {
			Assert.False (Draggable ("wiresBase"));
			Drop (item);
		}
		// Books only count, so book1 keeps a place of its own while thing2 is scaled away.
		AssertAt (-4.133504f, 1.41504f, Placed ("book1").position);
		Assert.Equal (0f, Placed ("thing2").localScale.x);
		Assert.True (Draggable ("wiresBase"));

		string[] wires = { "black", "blue", "green", "red", "yellow" };
		for (int i = 0; i < wires.Length; i++) {
			Placed (wires [i] + "1Rect").position = new Vector3 (-3f, 2f * i, 0f);
			Placed (wires [i] + "2Rect").position = new Vector3 (3f, 2f * i, 0f);
		}
		Placed ("wiresBase").position = new Vector3 (-3f, 0f, 0f);
		// This is a mismatch, black's start dragged to blue's end, so no wire sound plays.
		Player.Drag ("wiresBase", 3f, 2f, 0.5f);
		Assert.Equal (0, Count ("sound played: endSound"));
		Assert.False (GameManager.Instance.isBlueWireDone);

		for (int i = 0; i < wires.Length; i++) {
			Placed ("wiresBase").position = new Vector3 (-3f, 2f * i, 0f);
			Player.Drag ("wiresBase", 3f, 2f * i, 0.5f);
			Assert.Equal (0f, Placed (wires [i] + "1").localScale.x);
		}
		Assert.Equal (5, Count ("sound played: endSound"));

		Player.Wait (1f);
		Assert.Equal (0f, Placed ("WireRepairDialog").localScale.x);
		Assert.Equal (-3.87f, Placed ("button_back").position.x, 3);
		Player.Tap ("Button_Back");
		Assert.Equal (1, Application.loadedLevel);

		// Reopening runs Start again, which clears the shared GameManager's wire flags.
		Player.Tap ("Cover2");
		Assert.False (GameManager.Instance.isBlackWireDone);
	}
}
