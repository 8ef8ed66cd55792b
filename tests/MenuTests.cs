/*
 * Follows the main menu's timed intro by waiting in steps and checking objects between them. It
 * then taps the buttons: each link button opens one URL, and Play loads level 1.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void MenuAnimatesAndItsButtonsOpenThePagesAndTheSelection ()
	{
		Player.Wait (1f);
		Assert.Equal (0f, Placed ("eyes").localScale.x);
		AssertAt (1.54f, -1.94f, Placed ("button_Play").position);
		Player.Wait (1f);
		Assert.Equal (1f, Placed ("eyes").localScale.x);
		AssertAt (0f, 0f, Placed ("button_Play").position);
		Player.Wait (0.5f);
		Assert.NotEqual (0f, Placed ("button_More").position.x);
		Assert.Equal (0f, Placed ("button_Rate").position.x);
		Player.Wait (1f);
		Assert.NotEqual (0f, Placed ("button_Rate").position.x);
		Player.Wait (1.6f);
		// RotateBy counts whole turns, so 1440 is four turns and -720 is two turns back.
		Assert.Equal (1440f, Placed ("name1").eulerAngles.z, 3);
		Assert.Equal (-720f, Placed ("name3").eulerAngles.z, 3);

		Player.Tap ("moreGameAction");
		Player.Tap ("rateUseButtonAction");
		Assert.Equal (1, Count ("URL opened: https://play.google.com/store/apps/developer?id=Example+Games+Studio"));
		Assert.Equal (1, Count ("URL opened: https://play.google.com/store/apps/details?id=com.examplegamesstudio.doll.house.repair"));

		Player.Tap ("Button_Play");
		Assert.Equal (1, Application.loadedLevel);
	}
}
