/*
 * Runs level 2 as a chain of steps: Start makes tool8 draggable, and each step handler plays the
 * completion particle and sound and makes the next object draggable, through the fans, patches, a
 * second tool8 and both doors to tube1, whose handler brings in the back button.
 */
using UnityEngine;

public class SecondScene : MonoBehaviour 
{
	void Start () 
	{
		GameManager.Instance.isScrewTightning = false;

		GameObject.Find("tool8").AddComponent<Drag>();

		ShowAds.Instance.ShowChartboost();
	}

	public void downArrow(float x, float y)
	{
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,1.0f);
		GameObject.Find("Arrow").transform.localPosition = new Vector3(x,y,0);
	}

	void actionComplete()
	{
		GameObject.Find("actionCompleteParticle").particleSystem.Play();
		GameObject.Find("actionCompleteSound").audio.Play();
	}

	/// <summary>
	/// Each call adds another Drag, even to an object given one before, like tool8.
	/// </summary>
	void nextItem(string item)
	{
		actionComplete();
		GameObject.Find(item).AddComponent<Drag>();
	}

	public void tool8Action()
	{
		nextItem("drillMachine");
	}

	public void DrillFunction()
	{
		nextItem("fan3o");
	}

	public void Fan3()
	{
		nextItem("fan2o");
	}

	public void Fan2()
	{
		nextItem("fan2");
	}

	public void Fan2Function()
	{
		nextItem("fan3o1");
	}

	public void Fan31()
	{
		nextItem("patch1");
	}

	public void Fan32()
	{
		nextItem("patch2");
	}

	public void Fan33()
	{
		nextItem("patch3");
	}

	public void Fan34()
	{
		nextItem("patch4");
	}

	public void Fan35()
	{
		nextItem("drillMachine1");
	}

	public void DrillFunction1()
	{
		// Set just before tool8 is handed out a second time; Start clears it.
		GameManager.Instance.isScrewTightning = true;
		nextItem("tool8");
	}

	public void tool8Action6()
	{
		nextItem("rightDoor");
	}

	public void Right1()
	{
		nextItem("leftDoor");
	}

	public void Left1()
	{
		nextItem("chairTool");
	}

	public void ChairTool()
	{
		nextItem("tube1");
	}

	public void TubeFunction()
	{
		actionComplete();

		// Slides the back button to x -3.87 after 0.3 s, bouncing as it lands.
		iTween.MoveTo ( GameObject.Find("button_back"), iTween.Hash ( "x" ,-3.87f  ,"time",0.4f , "delay",0.3f , "easetype",iTween.EaseType.easeOutBounce)) ;
	}

	void Button_Back()
	{
		ShowAds.Instance.InitializeAdmobInterstitial ();
		Application.LoadLevel (1);
	}
}
