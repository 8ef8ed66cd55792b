/*
 * Animates a menu screen and handles its buttons. Start plays a particle burst, spins three name
 * objects while scaling them up, keeps the play button moving back and forth and schedules
 * repeating shakes of two other buttons. A self-restarting coroutine makes the eyes blink. The
 * button handlers load scene 1 or open store pages in the browser.
 */
using UnityEngine;
using System.Collections;

public class Main_Manue : MonoBehaviour 
{
	public Transform particle;

	Vector3 screenPoint;
	Vector3 offset;

	Vector3 pos;

	void Start () 
	{
		// Sorting order 50 draws the burst over sprites with lower orders in its layer.
		GameObject.Find("actionCompleteParticle").particleSystem.renderer.sortingOrder=50;
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		pos = Input.mousePosition;

		iTween.ScaleTo (GameObject.Find("name1"), iTween.Hash ( "x" ,1f , "y" ,1f , "time",6f,"delay",1f, "easetype",iTween.EaseType.linear,"oncomplete","RedBottleFunction2","oncompletetarget",gameObject));
		// Rotations of 1440, 1080 and -720 degrees are four, three and two reversed turns, each
		// within 4 s, while the scales take 6, 8 and 9 s; every tween calls back by name on this
		// GameObject.
		iTween.RotateTo (GameObject.Find ("name1"),iTween.Hash ( "z",1440f , "time",4f,"delay",1f,"easetype",iTween.EaseType.linear, "oncomplete","RedBottleFunction1","oncompletetarget",gameObject));

		iTween.ScaleTo (GameObject.Find("name2"), iTween.Hash ( "x" ,1f , "y" ,1f , "time",8f,"delay",1f, "easetype",iTween.EaseType.linear,"oncomplete","RedBottleFunction2","oncompletetarget",gameObject));
		iTween.RotateTo (GameObject.Find ("name2"),iTween.Hash ( "z",1080f , "time",4f,"delay",1f,"easetype",iTween.EaseType.linear, "oncomplete","RedBottleFunction1","oncompletetarget",gameObject));

		iTween.ScaleTo (GameObject.Find("name3"), iTween.Hash ( "x" ,1f , "y" ,1f , "time",9f,"delay",1f, "easetype",iTween.EaseType.linear,"oncomplete","RedBottleFunction2","oncompletetarget",gameObject));
		iTween.RotateTo (GameObject.Find ("name3"),iTween.Hash ( "z",-720f , "time",4f,"delay",1f,"easetype",iTween.EaseType.linear, "oncomplete","RedBottleFunction1","oncompletetarget",gameObject));

		// pingPong makes the button travel to (1.54, -1.94) and back without end.
		iTween.MoveTo ( GameObject.Find("button_Play"), iTween.Hash ("x",1.54f,"y",-1.94f, "time",1f, "easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong)) ;

		StartCoroutine(eyes_Animation());

		// function1 first runs at 2 s and then every 2 s; function2 first runs at 3 s and then
		// every 3 s. Each 2 s shake of More ends just as the next one begins.
		InvokeRepeating("function1",2,2);
		InvokeRepeating("function2",3,3);
	}

	void function1()
	{
		iTween.ShakePosition ( GameObject.Find("button_More"), iTween.Hash ("x",0.05f,"y",0.01, "time",2f, "easetype",iTween.EaseType.linear ) );
	}
	void function2()
	{
		iTween.ShakePosition ( GameObject.Find("button_Rate"), iTween.Hash ("x",0.05f,"y",0.01, "time",2f, "easetype",iTween.EaseType.linear ) );
	}

	void Update () 
	{

	}

	/// <summary>
	/// Hides the eyes for 1.4 s after a 0.4 s wait, then starts a fresh copy of itself, giving one
	/// blink every 1.8 s until the object is disabled or destroyed.
	/// </summary>
	IEnumerator eyes_Animation()
	{

		yield return new WaitForSeconds (0.4f);
		GameObject.Find("eyes").transform.localScale=new Vector3(0f,0f,0f);
		yield return new WaitForSeconds (1.4f);
		GameObject.Find("eyes").transform.localScale=new Vector3(1f,1f,1f);
		StartCoroutine(eyes_Animation());
	}

	void Button_Play()
	{
		Application.LoadLevel(1);
	}
	/// <summary>
	/// Opens the studio's developer page in the store.
	/// </summary>
	void moreGameAction()
	{
		Debug.Log("More Button press");
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games+Studio");
	}
	/// <summary>
	/// Opens this game's store listing so the player can rate it.
	/// </summary>
	void rateUseButtonAction()
	{
		Debug.Log("rateUs Button press");
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegamesstudio.doll.house.repair");
	}
}
