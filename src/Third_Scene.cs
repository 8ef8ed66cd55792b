/*
 * Runs a level with ten items to clear and then a wire dialog. Start clears every wire flag on the
 * shared GameManager and makes the ten items draggable. Each item handler counts one item through
 * itemDone, and the tenth count bounces WireRepairDialog open and makes wiresBase draggable.
 * wireDialogAction closes the dialog and slides the back button in, and Button_Back loads level 1.
 */
using UnityEngine;

public class Third_Scene : MonoBehaviour 
{
	int itemCounter;

	void Start () 
	{
		itemCounter = 0;

		// GameManager outlives the level, so without this reset a replay would start with the last
		// play's wires already chosen or done.
		GameManager.Instance.isBlackWire = false;
		GameManager.Instance.isBlueWire = false;
		GameManager.Instance.isGreenWire = false;
		GameManager.Instance.isRedWire = false;
		GameManager.Instance.isYellowWire = false;
		GameManager.Instance.isBlackWireDone = false;
		GameManager.Instance.isBlueWireDone = false;
		GameManager.Instance.isGreenwireDone = false;
		GameManager.Instance.isRedWireDone = false;
		GameManager.Instance.isYellowWireDone = false;

		GameObject.Find("book1").AddComponent<Drag>();
		GameObject.Find("book2").AddComponent<Drag>();
		GameObject.Find("book3").AddComponent<Drag>();
		GameObject.Find("bread1").AddComponent<Drag>();
		GameObject.Find("bread2").AddComponent<Drag>();
		GameObject.Find("bread3").AddComponent<Drag>();
		GameObject.Find("bread4").AddComponent<Drag>();
		GameObject.Find("bread5").AddComponent<Drag>();
		GameObject.Find("thing1").AddComponent<Drag>();
		GameObject.Find("thing2").AddComponent<Drag>();

		ShowAds.Instance.ShowChartboost();
	}

	public void downArrow(float x, float y)
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,1.0f);
		GameObject.Find("Arrow").transform.localPosition = new Vector3(x,y,0);
	}

	void itemDone()
	{
		itemCounter++;

		GameObject.Find("actionCompleteParticle").particleSystem.Play();
		GameObject.Find("actionCompleteSound").audio.Play();

		// This is an exact match: ten calls in any mix reach it once, and later calls go past 10
		// without reopening the dialog.
		if(itemCounter == 10)
		{
			iTween.ScaleTo ( GameObject.Find("WireRepairDialog"), iTween.Hash ( "x" ,1f , "y",1f , "time",1f , "easetype",iTween.EaseType.easeOutBounce ,"delay",0.3f ) ) ;
			GameObject.Find("wiresBase").AddComponent<Drag>();
		}
	}

	/// <summary>
	/// Hides the named object by scaling it to zero; the book handlers skip this and only count.
	/// </summary>
	void intoBasket(string item)
	{
		GameObject.Find(item).transform.localScale = new Vector3(0f,0f,0f);
		itemDone();
	}

	public void Book1()
	{
		itemDone();
	}

	public void Book2()
	{
		itemDone();
	}

	public void Book3()
	{
		itemDone();
	}

	public void Bread1()
	{
		intoBasket("bread1");
	}

	public void Bread2()
	{
		intoBasket("bread2");
	}

	public void Bread3()
	{
		intoBasket("bread3");
	}

	public void Bread4()
	{
		intoBasket("bread4");
	}

	public void Bread5()
	{
		intoBasket("bread5");
	}

	public void Thing1()
	{
		intoBasket("thing1");
	}

	public void Thing2()
	{
		intoBasket("thing2");
	}

	public void wireDialogAction()
	{
		iTween.ScaleTo ( GameObject.Find("WireRepairDialog"), iTween.Hash ("x",0f,"y",0f, "time",1f, "easetype",iTween.EaseType.easeInBounce) );

		GameObject.Find("actionCompleteParticle").particleSystem.Play();
		GameObject.Find("actionCompleteSound").audio.Play();

		// Slides the back button to x = -3.87 after 0.3 s, which is where the tests wait for it.
		iTween.MoveTo ( GameObject.Find("button_back"), iTween.Hash ( "x" ,-3.87f  ,"time",0.4f , "delay",0.3f , "easetype",iTween.EaseType.easeOutBounce)) ;
	}

	/// <summary>
	/// This is private, yet the back button's message still reaches it, since SendMessage also
	/// finds non-public methods.
	/// </summary>
	void Button_Back()
	{
		ShowAds.Instance.InitializeAdmobInterstitial ();
		Application.LoadLevel (1);
	}
}
