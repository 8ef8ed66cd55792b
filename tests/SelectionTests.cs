/*
 * Checks the selection screen's Chartboost ad, that Cover4 shows an AdMob interstitial and opens
 * level 4, and that two Back taps reach the menu.
 */
using UnityEngine;
using Xunit;

public class SelectionTests : Game
{
	[Fact]
	public void SelectionShowsAnAdAndItsCoverOpensTheLevel ()
	{
		Player.Tap ("Button_Play");
		Assert.Equal (1, Count ("ad: Chartboost"));

		Player.Tap ("Cover4");
		Assert.Equal (1, Count ("ad: AdMob interstitial"));
		Assert.Equal (4, GameManager.Instance.floverNumber);
		Assert.Equal (4, Application.loadedLevel);

		Player.Tap ("Button_Back");
		Player.Tap ("Button_Back");
		Assert.Equal (0, Application.loadedLevel);
	}
}
