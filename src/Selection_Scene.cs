/*
 * On start, resets the shared floverNumber to 1 and shows a Chartboost ad; each cover handler sets
 * floverNumber to its own number, prepares an AdMob interstitial, then loads a scene by build
 * index.
 */
using UnityEngine;
using UnityEngine.UI;

public class Selection_Scene : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		GameManager.Instance.floverNumber = 1;	
		ShowAds.Instance.ShowChartboost ();


	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void Cover1()
	{	

		ShowAds.Instance.InitializeAdmobInterstitial ();
		GameManager.Instance.floverNumber = 1;
		Application.LoadLevel (2);
	}

	void Cover2()
	{	
		ShowAds.Instance.InitializeAdmobInterstitial ();
		GameManager.Instance.floverNumber = 2;
		Application.LoadLevel (3);
	}

	void Cover3()
	{	
		ShowAds.Instance.InitializeAdmobInterstitial ();
		GameManager.Instance.floverNumber = 3;
		// Covers 3 and 4 load scene indices 5 and 4, so cover numbers do not match scene order.
		Application.LoadLevel (5);
	}

	void Cover4()
	{	
		ShowAds.Instance.InitializeAdmobInterstitial ();
		GameManager.Instance.floverNumber = 4;
		Application.LoadLevel (4);
	}

	void Button_Back()
	{
		ShowAds.Instance.InitializeAdmobInterstitial ();
		// Back leaves floverNumber as it was.
		Application.LoadLevel (0);
	}
}
