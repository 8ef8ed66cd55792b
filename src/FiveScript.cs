/*
 * Runs a staged sequence in one scene, driven by public calls from outside and by iTween
 * completion callbacks. Twelve public item handlers each play a shared sound and particle burst,
 * bounce one item (thing2, then thing23 to thing33) to a common point, bounce thing22, disable
 * their own button in things and add one to the shared thingCounter. The matching private
 * FunctionN, named as the iTween oncomplete, then shrinks that item to zero scale and moves
 * thing22 on. When the counter reaches 13 the duster flies in with a Drag component.
 * DusterFunction then fades the bubbles sprite in step by step and hands over to the waterPipe,
 * whose WaterPump calls fade thing4 to thing15 and bubbles out, bring in the back button, and
 * Button_Back leaves for scene 1. Every object is found by name with GameObject.Find, so each name
 * must match an active object in the scene.
 */
using UnityEngine;

/// <summary>
/// Its gameObject is the oncompletetarget of every iTween call here, so iTween looks up each
/// callback name given in those calls on this object's components, which is how the private
/// FunctionN methods get called.
/// </summary>
public class FiveScript : MonoBehaviour {
	
	/// <summary>
	/// Starts at 1 in Start and gains one on every item handler call. It reaches 13 only on the
	/// twelfth call, which triggers the duster. Calls after that push it to 14 and beyond, so the
	/// == 13 test passes once.
	/// </summary>
	int thingCounter;
	/// <summary>
	/// Filled in the Inspector. The handlers use indices 0 to 11, so it needs at least twelve
	/// entries, each carrying a tk2dButton, or the handler throws when it disables its button.
	/// </summary>
	public GameObject[] things;

	// Use this for initialization

	void Start () {
		// Set to 1 rather than 0, so twelve increments bring it to the 13 that the handlers test
		// for.
		thingCounter = 1;
		
		// Alpha 0 hides the bubbles sprite. DusterFunction raises alpha from here in 0.008 steps,
		// so about 125 calls make it opaque (125 × 0.008 = 1.0).
		GameObject.Find ("bubbles").transform.GetComponent<tk2dSprite>().color = new Color (0f, 0f, 0f, 0f);
		// A sortingOrder of 150 draws these particles above renderers with a lower order in the
		// same sorting layer. This emitter plays on every item handler call; the one below plays
		// only in the finale block.
		GameObject.Find ("actionCompleteParticle123").particleSystem.renderer.sortingOrder = 150;
		
		GameObject.Find("actionCompleteParticle").particleSystem.renderer.sortingOrder = 150;
		
		// Requests a Chartboost ad through the ShowAds singleton once, when the scene starts.
		ShowAds.Instance.ShowChartboost();
	}

	// Update is called once per frame
	void Update () {

	}

	public void ThingCounter () {
		
	}

	/// <summary>
	/// Handler for the first item. It moves thing2 and disables things[0]. Every later handler
	/// repeats this body with the next item and the next things index, so a change to the sequence
	/// has to be made in all twelve.
	/// </summary>
	public void ThingFunction1 () {
		GameObject.Find ("actionCompleteSound").audio.Play ();
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		
		// The item bounces to the shared target (2.867267, 0.07030395) over 1 s. iTween then sends
		// Function1 to this object, which hides the item.
		iTween.MoveTo ( GameObject.Find ("thing2"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function1","oncompletetarget", this.gameObject));

		// thing22 bounces to (3.438618, -1.575623) in half the item's time. It arrives at 0.5 s,
		// then Function1 sends it on at the 1 s mark.
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		// A disabled tk2dButton's Update no longer runs, so this button stops reacting and cannot
		// add to thingCounter a second time.
		things [0].GetComponent<tk2dButton> ().enabled = false;
	
		thingCounter ++;
		// True only on the twelfth handler call overall (1 + 12 = 13), whichever item comes last.
		// That is why every handler carries the same block.
		if (thingCounter == 13) {
			// The duster waits 1 s, then bounces into place over 1 s, arriving 2 s after the final
			// press.
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			// Drag is attached immediately, before the 2 s move-in ends. DusterFunction destroys
			// this same component once the bubbles are opaque.
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			// actionCompleteParticle, raised to order 150 in Start, plays only inside this finale
			// block.
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			// thing21 and thing22 slide linearly along x only to 6.69, starting at 2.3 s. By then
			// the item's 1 s move and thing22's 1 s return, which ends at 2 s, are both finished,
			// so the slide does not overlap them.
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// iTween calls this when thing2 lands. Zero scale hides the item without deactivating it, so
	/// GameObject.Find can still locate it. thing22 then bounces from its 0.5 s stop to (3.176133,
	/// -0.6688571) over 1 s.
	/// </summary>
	void Function1()
	{
		GameObject.Find ("thing2").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Same steps as ThingFunction1 for thing23 and things[1]. Here the counter is raised before
	/// the button is disabled, which gives the same result because nothing in between reads either
	/// value.
	/// </summary>
	public void ThingFunction2 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		// oncomplete names Function2, the handler that hides thing23. Each item's handler must
		// name its own FunctionN, or a different item ends up hidden.
		iTween.MoveTo ( GameObject.Find ("thing23"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function2","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	
		thingCounter ++;
		things [1].GetComponent<tk2dButton> ().enabled = false;
		
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
		
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Completion for thing23. Like Function1, it hides the item by zero scale and returns thing22
	/// to (3.176133, -0.6688571).
	/// </summary>
	void Function2()
	{
		GameObject.Find ("thing23").transform.localScale = new Vector3(0f,0f,0f);

		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// For N from 2 to 12, ThingFunctionN moves thing(N+21), disables things[N-1] and completes
	/// with FunctionN. For this one that gives thing24, things[2] and Function3.
	/// </summary>
	public void ThingFunction3 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing24"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function3","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		things [2].GetComponent<tk2dButton> ().enabled = false;
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));

			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// iTween calls this by name when thing24 lands. It mirrors Function1 with thing24 in place of
	/// thing2.
	/// </summary>
	void Function3()
	{
		GameObject.Find ("thing24").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Fourth item: by the N+21 rule it moves thing25, disables things[3] and completes with
	/// Function4.
	/// </summary>
	public void ThingFunction4 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing25"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function4","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		things [3].GetComponent<tk2dButton> ().enabled = false;
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Hides thing25 once it lands, then moves thing22 on, as in every FunctionN.
	/// </summary>
	void Function4()
	{
		GameObject.Find ("thing25").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Fifth item: thing26, things[4] and Function5. Its finale block is the same as the others, so
	/// pressing items in any order ends the same way.
	/// </summary>
	public void ThingFunction5 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing26"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function5","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		things [4].GetComponent<tk2dButton> ().enabled = false;
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Completion for thing26. It must keep the same thing22 target as the other FunctionN so that
	/// thing22 rests at one spot between presses.
	/// </summary>
	void Function5()
	{
		GameObject.Find ("thing26").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Sixth item: thing27, things[5] and Function6.
	/// </summary>
	public void ThingFunction6 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing27"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function6","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		
		things [5].GetComponent<tk2dButton> ().enabled = false;
		
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Hides thing27 once its 1 s move ends.
	/// </summary>
	void Function6()
	{
		GameObject.Find ("thing27").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Seventh item: thing28, things[6] and Function7.
	/// </summary>
	public void ThingFunction7 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing28"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function7","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		things [6].GetComponent<tk2dButton> ().enabled = false;
		
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Completion for thing28, sent by iTween to this object by name.
	/// </summary>
	void Function7()
	{
		GameObject.Find ("thing28").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Eighth item: thing29, things[7] and Function8.
	/// </summary>
	public void ThingFunction8 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing29"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function8","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		things [7].GetComponent<tk2dButton> ().enabled = false;
		
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Hides thing29 and moves thing22 on.
	/// </summary>
	void Function8()
	{
		GameObject.Find ("thing29").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Ninth item: thing30, things[8] and Function9.
	/// </summary>
	public void ThingFunction9 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing30"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function9","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		
		things [8].GetComponent<tk2dButton> ().enabled = false;
		
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Completion for thing30.
	/// </summary>
	void Function9()
	{
		GameObject.Find ("thing30").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Tenth item: thing31, things[9] and Function10.
	/// </summary>
	public void ThingFunction10 () {
		
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing31"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function10","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		
		things [9].GetComponent<tk2dButton> ().enabled = false;
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Hides thing31 once it lands.
	/// </summary>
	void Function10()
	{
		GameObject.Find ("thing31").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Eleventh item: thing32, things[10] and Function11.
	/// </summary>
	public void ThingFunction11 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing32"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function11","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		
		things [10].GetComponent<tk2dButton> ().enabled = false;
		
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));

			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Completion for thing32.
	/// </summary>
	void Function11()
	{
		GameObject.Find ("thing32").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Last in source order but not necessarily last in play: thing33, things[11] and Function12.
	/// Any of the twelve handlers can be the one that makes thingCounter 13.
	/// </summary>
	public void ThingFunction12 () {
		GameObject.Find ("actionCompleteParticle123").particleSystem.Play ();
		GameObject.Find ("actionCompleteSound").audio.Play ();
		
		iTween.MoveTo ( GameObject.Find ("thing33"), iTween.Hash ("x", 2.867267f, "y", 0.07030395f, 
		                                                    "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                    "oncomplete","Function12","oncompletetarget", this.gameObject));
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.438618f, "y", -1.575623f, 
		                                                         "time", 0.5f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
		
		thingCounter ++;
		
		things [11].GetComponent<tk2dButton> ().enabled = false;
		if (thingCounter == 13) {
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			
			GameObject.Find ("duster").AddComponent<Drag> ();
			
			GameObject.Find ("dusterSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle").particleSystem.Play();
			
			iTween.MoveTo ( GameObject.Find ("thing21"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 6.69f, "time", 1f, "delay", 2.3f, "easetype", iTween.EaseType.linear));
		}
	}
	/// <summary>
	/// Completion for thing33. It follows the same pattern as Function1.
	/// </summary>
	void Function12()
	{
		GameObject.Find ("thing33").transform.localScale = new Vector3(0f,0f,0f);
		
		iTween.MoveTo ( GameObject.Find ("thing22"), iTween.Hash ("x", 3.176133f, "y", -0.6688571f, 
		                                                         "time", 1f, "easetype", iTween.EaseType.easeOutBounce,
		                                                         "oncomplete","Function2not","oncompletetarget", this.gameObject));
	}
	
	
	/// <summary>
	/// Each call brightens bubbles by 0.008 alpha while alpha is below 1. Starting from the alpha 0
	/// set in Start, that takes about 125 calls. Once alpha is 1 or more, the else branch plays the
	/// finish effects, strips Drag from the duster, sends the duster off and brings in the
	/// waterPipe with its own Drag.
	/// </summary>
	public void DusterFunction () {
		// Alpha is read from the current colour, but rgb is overwritten with white on each step,
		// so the black set in Start lasts only until the first call.
		if (GameObject.Find ("bubbles").transform.GetComponent<tk2dSprite>().color.a < 1.0f) {
			GameObject.Find ("bubbles").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("bubbles").transform.GetComponent<tk2dSprite>().color.a + 0.008f);
		} else {
			// Order 50 puts this emitter below renderers ordered higher in its sorting layer, such
			// as the 150 used for the other emitters.
			GameObject.Find ("actionCompleteParticle1").particleSystem.renderer.sortingOrder = 50;
			GameObject.Find ("actionCompleteParticle1").particleSystem.Play ();
			
			GameObject.Find ("actionCompleteSound1").audio.Play ();

			// Removing Drag ends dragging of the duster before it is sent away. Unity destroys the
			// component at the end of the current frame.
			Destroy (GameObject.Find ("duster").GetComponent<Drag> ());
			// A linear 1 s move off to x -10.9333 with no delay. iTween then sends AddCounterValue
			// to this object.
			iTween.MoveTo ( GameObject.Find ("duster"), iTween.Hash ("x", -10.9333f, "y", -1.439766f, 
			                                                         "time", 1f, "delay",0f, "easetype", iTween.EaseType.linear,
			                                                         "oncomplete","AddCounterValue","oncompletetarget", this.gameObject));
			
			// The waterPipe takes the duster's spot (3.346019, -1.946315) after a 1 s delay, which
			// gives the duster its 1 s to leave first.
			iTween.MoveTo ( GameObject.Find ("waterPipe"), iTween.Hash ("x", 3.346019f, "y", -1.946315f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.easeOutBounce,
			                                                         "oncomplete","AddDragnot","oncompletetarget", this.gameObject));
			// As with the duster, Drag is attached at once, before the pipe has arrived.
			GameObject.Find ("waterPipe").AddComponent<Drag> ();
		}		
	}

	/// <summary>
	/// Reverse of DusterFunction. While thing4's alpha is above 0, each call lowers the alpha of
	/// thing4 to thing15 and bubbles by 0.008 and sets their rgb to white. Only thing4 is tested,
	/// so the others stay in step only if they start at its alpha; from 1, the fade takes about 125
	/// calls.
	/// </summary>
	public void WaterPump () {
		// 0.008 is subtracted from any alpha above 0, so alpha can end slightly below 0. The test
		// then fails and the finish branch runs.
		if (GameObject.Find ("thing4").transform.GetComponent<tk2dSprite>().color.a > 0f) {
			GameObject.Find ("thing4").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing4").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing5").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing5").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing6").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing6").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing7").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing7").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing8").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing8").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing9").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing9").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing10").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing10").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing11").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing11").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing12").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing12").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing13").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing13").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing14").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing14").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			GameObject.Find ("thing15").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("thing15").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
			// bubbles, which DusterFunction faded in, fades out with the same step size.
			GameObject.Find ("bubbles").transform.GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("bubbles").transform.GetComponent<tk2dSprite>().color.a - 0.008f);
		} else {
			// Same finish effects as DusterFunction, and showerSound is stopped here.
			GameObject.Find ("actionCompleteSound1").audio.Play();
			GameObject.Find ("actionCompleteParticle1").particleSystem.renderer.sortingOrder = 50;
			GameObject.Find ("actionCompleteParticle1").particleSystem.Play();
			GameObject.Find ("showerSound").audio.Stop();

			// Removing Drag ends dragging of the pipe. Unlike the duster's exit, this move waits 1
			// s before leaving.
			Destroy (GameObject.Find ("waterPipe").GetComponent<Drag> ());
			iTween.MoveTo ( GameObject.Find ("waterPipe"), iTween.Hash ("x", -10.9333f, "y", -1.439766f, 
			                                                         "time", 1f, "delay",1f, "easetype", iTween.EaseType.linear,
			                                                         "oncomplete","AddCounterValue","oncompletetarget", this.gameObject));
			// The button starts at 0.3 s and takes 0.4 s, so it is in place at 0.7 s, before the
			// pipe starts to leave at 1 s.
			showBackBTN();
		}
	}
	/// <summary>
	/// Slides button_back along x only to -3.87, starting after 0.3 s and taking 0.4 s with a
	/// bounce.
	/// </summary>
	void showBackBTN()
	{
		iTween.MoveTo ( GameObject.Find ("button_back"), iTween.Hash ("x", -3.87f, "time", 0.4f, "delay",0.3f, "easetype", iTween.EaseType.easeOutBounce));
	}

	/// <summary>
	/// Nothing in this class calls it, so being private it is reached by name, for example through
	/// a message.
	/// </summary>
	void Button_Back () {
		ShowAds.Instance.InitializeAdmobInterstitial ();
		// Loads the scene at build index 1, which replaces this one. The interstitial is set up on
		// the line before the load.
		Application.LoadLevel (1);
	}
}
