/*
 * Runs a scene where nine toys are brought in one at a time and placed into fixed slots. Start
 * bounces a dialog in and, five seconds later, shrinks it away. Its completion calls removeDialog,
 * which slides toy1 to a shared pickup point. Each slide's completion calls enableItems, which
 * makes the arrived toy draggable; one public ToyFunction per toy then locks that toy into its
 * slot, plays an effect and sound there and slides the next toy in. itemCount links these steps,
 * so toys must be finished in order 1 to 9, and the last one brings the back button on screen.
 */
using UnityEngine;

public class Forth_Scene : MonoBehaviour 
{
	public GameObject[] button;

	/// <summary>
	/// Incremented once in every ToyFunction call, so it counts the toys placed so far.
	/// </summary>
	int toyCounter;

	/// <summary>
	/// Number of slide-in tweens that have completed; enableItems uses it to pick which toy to
	/// enable, e.g. the third completed slide enables toy3.
	/// </summary>
	int itemCount;
	void Start () 
	{
		toyCounter=0;
		itemCount=0;

		// Both scale tweens are queued at once: the first pops the dialog open after 0.3 s, ending
		// at 1.3 s, and the second, delayed 5 s, shrinks it to zero by 6 s and then calls
		// removeDialog, so the toys only start once the dialog is gone.
		iTween.ScaleTo ( GameObject.Find("dialogForDisplay"), iTween.Hash ( "x" ,1f , "y",1f , "time",1f , "easetype",iTween.EaseType.easeOutBounce ,"delay",0.3f ) ) ;
		iTween.ScaleTo ( GameObject.Find("dialogForDisplay"), iTween.Hash ("x",0f,"y",0f, "time",1f, "easetype",iTween.EaseType.easeInBounce, "delay",5f ,"oncomplete","removeDialog","oncompletetarget",gameObject) );

		// A sorting order of 200 makes the burst draw over sprites with lower orders in the same
		// sorting layer.
		GameObject.Find("actionCompleteParticle").particleSystem.renderer.sortingOrder=200;
		ShowAds.Instance.ShowChartboost();
	}

	void removeDialog()
	{
		// Slides toy1 to the pickup point (3.725138, -2.293685), the same target every later toy
		// uses; on completion enableItems runs with itemCount going from 0 to 1.
		iTween.MoveTo ( GameObject.Find("toy1"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;
	}

	void Update () 
	{
	
	}

	void enableItems()
	{
		// The increment comes first, so the first call sees 1 and enables toy1; a tenth call would
		// match no branch and do nothing.
		itemCount++;
		if(itemCount==1)
		{
			// Drag and PlayButtonTween are added only after the slide has finished, so the toy
			// cannot be grabbed while still moving in.
			GameObject.Find("toy1").AddComponent<Drag>(); GameObject.Find("toy1").AddComponent<PlayButtonTween>(); 
		}
		else if(itemCount==2)
		{
			GameObject.Find("toy2").AddComponent<Drag>(); GameObject.Find("toy2").AddComponent<PlayButtonTween>(); 
		}
		else if(itemCount==3)
		{
			GameObject.Find("toy3").AddComponent<Drag>(); GameObject.Find("toy3").AddComponent<PlayButtonTween>(); 
		}
		else if(itemCount==4)
		{
			GameObject.Find("toy4").AddComponent<Drag>(); GameObject.Find("toy4").AddComponent<PlayButtonTween>(); 
		}
		else if(itemCount==5)
		{
			GameObject.Find("toy5").AddComponent<Drag>(); GameObject.Find("toy5").AddComponent<PlayButtonTween>(); 
		}
		else if(itemCount==6)
		{
			GameObject.Find("toy6").AddComponent<Drag>(); GameObject.Find("toy6").AddComponent<PlayButtonTween>(); 
		}
		else if(itemCount==7)
		{
			GameObject.Find("toy7").AddComponent<Drag>(); GameObject.Find("toy7").AddComponent<PlayButtonTween>(); 
		}
		else if(itemCount==8)
		{
			GameObject.Find("toy8").AddComponent<Drag>(); GameObject.Find("toy8").AddComponent<PlayButtonTween>(); 
		}
		else if(itemCount==9)
		{
			GameObject.Find("toy9").AddComponent<Drag>(); GameObject.Find("toy9").AddComponent<PlayButtonTween>(); 
		}
	}

	/// <summary>
	/// Finishes toy1: freezes it in its slot, marks success at that spot and starts toy2 on its
	/// way.
	/// </summary>
	public void ToyFunction1()
	{
		toyCounter++;
		// Removing Drag and stopping the toy's iTween animations keeps anything from moving it
		// away from the slot position set two lines below.
		Destroy(GameObject.Find("toy1").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy1")) ; Destroy(GameObject.Find("toy1").GetComponent<PlayButtonTween>()); 

		// Scaling the shadow to zero hides it while leaving it active, so GameObject.Find can
		// still locate it by name.
		GameObject.Find("toy1Shadow").transform.localScale=new Vector3(0f,0f,0f);
		// This slot position is repeated for the particle below; the two must change together.
		GameObject.Find("toy1").transform.localPosition=new Vector3(-2.70047f,-0.8180366f,0f);

		// Toy2's slide completion calls enableItems, taking itemCount from 1 to 2 and enabling
		// toy2.
		iTween.MoveTo ( GameObject.Find("toy2"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;
		
		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(-2.70047f,-0.8180366f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("dusterSound1").audio.Play();
	}

	/// <summary>
	/// Same steps as ToyFunction1, for toy2 and its own slot, then sends toy3 in.
	/// </summary>
	public void ToyFunction2()
	{
		toyCounter++;
		Destroy(GameObject.Find("toy2").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy2")) ; 

		GameObject.Find("toy2Shadow").transform.localScale=new Vector3(0f,0f,0f);

		Destroy(GameObject.Find("toy2").GetComponent<PlayButtonTween>()); GameObject.Find("toy2").transform.localPosition=new Vector3(0.8041226f,-1.020827f,0f);
		
		// Completion takes itemCount to 3, enabling toy3.
		iTween.MoveTo ( GameObject.Find("toy3"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;
		
		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(0.8041226f,-1.020827f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("dusterSound1").audio.Play();
	}

	/// <summary>
	/// Places toy3 in its slot and sends toy4 in, whose arrival makes itemCount 4.
	/// </summary>
	public void ToyFunction3()
	{
		toyCounter++;
		Destroy(GameObject.Find("toy3").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy3")) ; 
		
		GameObject.Find("toy3Shadow").transform.localScale=new Vector3(0f,0f,0f);
		
		Destroy(GameObject.Find("toy3").GetComponent<PlayButtonTween>()); GameObject.Find("toy3").transform.localPosition=new Vector3(0.8206406f,-2.130251f,0f);
		
		iTween.MoveTo ( GameObject.Find("toy4"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;
		
		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(0.8206406f,-2.130251f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("dusterSound1").audio.Play();
	}

	/// <summary>
	/// Places toy4 and sends toy5 in; the slot coordinates differ per toy while the pickup point
	/// stays the same.
	/// </summary>
	public void ToyFunction4()
	{
		toyCounter++;
		Destroy(GameObject.Find("toy4").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy4")) ; 
		
		GameObject.Find("toy4Shadow").transform.localScale=new Vector3(0f,0f,0f);
		
		Destroy(GameObject.Find("toy4").GetComponent<PlayButtonTween>()); GameObject.Find("toy4").transform.localPosition=new Vector3(-4.140075f,-1.009792f,0f);
		
		iTween.MoveTo ( GameObject.Find("toy5"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;
		
		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(-4.140075f,-1.009792f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("dusterSound1").audio.Play();
	}

	/// <summary>
	/// Places toy5 and sends toy6 in.
	/// </summary>
	public void ToyFunction5()
	{
		toyCounter++;
		Destroy(GameObject.Find("toy5").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy5")) ; 
		
		GameObject.Find("toy5Shadow").transform.localScale=new Vector3(0f,0f,0f);
		
		Destroy(GameObject.Find("toy5").GetComponent<PlayButtonTween>()); GameObject.Find("toy5").transform.localPosition=new Vector3(2.808081f,-0.3982847f,0f);
		
		iTween.MoveTo ( GameObject.Find("toy6"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;
		
		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(2.808081f,-0.3982847f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("dusterSound1").audio.Play();
	}

	/// <summary>
	/// Places toy6 and sends toy7 in.
	/// </summary>
	public void ToyFunction6()
	{
		toyCounter++;
		Destroy(GameObject.Find("toy6").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy6")) ; 
		
		GameObject.Find("toy6Shadow").transform.localScale=new Vector3(0f,0f,0f);
		
		Destroy(GameObject.Find("toy6").GetComponent<PlayButtonTween>()); GameObject.Find("toy6").transform.localPosition=new Vector3(-1.281441f,-2.518814f,0f);
		
		iTween.MoveTo ( GameObject.Find("toy7"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;
		
		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(-1.281441f,-2.518814f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("dusterSound1").audio.Play();
	}

	/// <summary>
	/// Places toy7 and sends toy8 in.
	/// </summary>
	public void ToyFunction7()
	{
		toyCounter++;
		Destroy(GameObject.Find("toy7").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy7")) ; 
		
		GameObject.Find("toy7Shadow").transform.localScale=new Vector3(0f,0f,0f);
		
		Destroy(GameObject.Find("toy7").GetComponent<PlayButtonTween>()); GameObject.Find("toy7").transform.localPosition=new Vector3(3.897634f,-0.155411f,0f);
		
		iTween.MoveTo ( GameObject.Find("toy8"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;
		
		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(3.897634f,-0.155411f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("dusterSound1").audio.Play();
	}

	/// <summary>
	/// Places toy8 and sends toy9 in, the last toy enableItems handles.
	/// </summary>
	public void ToyFunction8()
	{
		toyCounter++;
		Destroy(GameObject.Find("toy8").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy8")) ;
		
		GameObject.Find("toy8Shadow").transform.localScale=new Vector3(0f,0f,0f);

		Destroy(GameObject.Find("toy8").GetComponent<PlayButtonTween>()); GameObject.Find("toy8").transform.localPosition=new Vector3(-0.9984595f,-1.100406f,0f);
		
		iTween.MoveTo ( GameObject.Find("toy9"), iTween.Hash ( "x" ,3.725138f  , "y",-2.293685f , "time",1.2f , "easetype",iTween.EaseType.easeOutBack,  "oncomplete","enableItems","oncompletetarget",gameObject)) ;

		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(-0.9984595f,-1.100406f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("dusterSound1").audio.Play();
	}

	/// <summary>
	/// Final toy: it sends no further toy, plays showerSound instead of the duster sound and brings
	/// the back button on screen.
	/// </summary>
	public void ToyFunction9()
	{
		toyCounter++;
		Destroy(GameObject.Find("toy9").GetComponent<Drag>()); iTween.Stop(GameObject.Find("toy9")) ; 
		
		GameObject.Find("toy9Shadow").transform.localScale=new Vector3(0f,0f,0f);
		
		Destroy(GameObject.Find("toy9").GetComponent<PlayButtonTween>()); GameObject.Find("toy9").transform.localPosition=new Vector3(1.125853f,-0.130259f,0f);

		GameObject.Find("actionCompleteParticle").transform.localPosition=new Vector3(1.125853f,-0.130259f,0f);
		GameObject.Find("actionCompleteParticle").particleSystem.Play();

		GameObject.Find("showerSound").audio.Play();
		
		// Only x is given, so button_back slides horizontally to -3.87 after 0.3 s with its y
		// unchanged.
		iTween.MoveTo ( GameObject.Find("button_back"), iTween.Hash ( "x" ,-3.87f  ,"time",0.4f , "delay",0.3f , "easetype",iTween.EaseType.easeOutBounce)) ;
	}

	/// <summary>
	/// Loads the scene at build index 1.
	/// </summary>
	private void Button_Back()
	{
		Application.LoadLevel(1);
	}
}
