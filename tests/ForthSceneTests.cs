/*
 * Plays the Cover4 level: after the 7.5 s intro, each toy becomes draggable only once the one
 * before lands on its shadow. The ninth toy ends the level with one shower sound and the back
 * button.
 */
using UnityEngine;
using Xunit;

public class ForthSceneTests : Game
{
	[Fact]
	public void ToysComeOneAtATimeOntoTheirShadowsThenBackReturns ()
	{
		Player.Tap ("Button_Play");
		Player.Tap ("Cover4");
		Player.Wait (7.5f);
		Assert.Equal (0f, Placed ("dialogForDisplay").localScale.x);
		AssertAt (3.725138f, -2.293685f, Placed ("toy1").position);

		for (int toy = 1; toy <= 9; toy++) {
			Assert.False (Draggable ("toy" + (toy + 1)));
			Drop ("toy" + toy);
			Assert.False (Draggable ("toy" + toy));
			Assert.Equal (0f, Placed ("toy" + toy + "Shadow").localScale.x);
			Player.Wait (1.5f);
		}
		AssertAt (1.125853f, -0.130259f, Placed ("toy9").position);
		Assert.Equal (1, Count ("sound played: showerSound"));

		Assert.Equal (-3.87f, Placed ("button_back").position.x, 3);
		Player.Tap ("Button_Back");
		Assert.Equal (1, Application.loadedLevel);
	}
}
