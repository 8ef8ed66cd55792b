/*
 * Plays the Cover1 level's repair chain. An item dragged out of turn ends back at the origin
 * without a sound, and the sixteen items dropped in order, tool8 and drillMachine twice, give one
 * completion sound each.
 */
using UnityEngine;
using Xunit;

public class SecondSceneTests : Game
{
	[Fact]
	public void RepairChainTakesItsItemsInTurnAndEndsWithBack ()
	{
		Player.Tap ("Button_Play");
		Player.Tap ("Cover1");
		Assert.Equal (1, GameManager.Instance.floverNumber);

		// drillMachine isn't first in the chain, so this drop is refused.
		Player.Drag ("drillMachine", 2f, 2f, 0.5f);
		AssertAt (0f, 0f, Placed ("drillMachine").position);
		Assert.Equal (0, Count ("sound played: actionCompleteSound"));

		string[] items = { "tool8", "drillMachine", "fan3o", "fan2o", "fan2", "fan3o1", "patch1", "patch2", "patch3", "patch4",
			"drillMachine1", "tool8", "rightDoor", "leftDoor", "chairTool", "tube1" };
		foreach (string item in items)
			Drop (item);
		Assert.Equal (items.Length, Count ("sound played: actionCompleteSound"));
		AssertAt (-0.07030511f, -0.6755458f, Placed ("tube1").position);

		Player.Wait (1f);
		Assert.Equal (-3.87f, Placed ("button_back").position.x, 3);
		Player.Tap ("Button_Back");
		Assert.Equal (1, Application.loadedLevel);
	}
}
