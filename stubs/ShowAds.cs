// Stand-in for ShowAds, the game's helper over the Chartboost and AdMob ad plug-ins. No ad network can
// be reached here: each call prints the ad that would show.
using System;

public class ShowAds
{
	static ShowAds instance;

	public static ShowAds Instance
	{
		get {
			if (instance == null)
				instance = new ShowAds ();
			return instance;
		}
	}

	public void ShowChartboost ()
	{
		Console.WriteLine ("ad: Chartboost");
	}

	public void InitializeAdmobInterstitial ()
	{
		Console.WriteLine ("ad: AdMob interstitial");
	}
}
