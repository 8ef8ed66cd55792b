/*
 * Makes a sprite draggable with the mouse and drives scene-specific puzzle steps from the press,
 * drag and release. OnMouseDown records the grab offset and the start position, OnMouseDrag moves
 * the object and tests its position against the renderer bounds of target objects found by name,
 * and OnMouseUp puts the object back at its start. Which checks run depends on
 * Application.loadedLevel and on this object's name. A hit calls into that scene's controller
 * (SecondScene, Third_Scene, Forth_Scene, FiveScript) or sets the shared GameManager wire flags.
 * Placing many objects destroys this component, so its later drag and release handlers stop
 * running for them, and each handler ends by raising its public event.
 */
using UnityEngine;
using System;

/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects with a collider, so requiring
/// BoxCollider2D makes Unity add one whenever this component is added.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class Drag : MonoBehaviour {
	
	/// <summary>
	/// Raised at the very end of OnMouseDown, after all level-specific handling, so subscribers see
	/// the state that handling left; the move and up events below follow the same pattern in their
	/// handlers.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;
	
	public GameObject Rect1;
	
	/// <summary>
	/// Only its z is read, as the depth passed to every ScreenToWorldPoint conversion in this
	/// class, so press, drag and release all map the pointer to the same camera distance.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// Vector from the pointer's world point to the object's position at press time; adding it back
	/// while dragging keeps the grabbed spot under the pointer instead of jumping the object's
	/// pivot to it.
	/// </summary>
	private Vector3 offset;
	
	/// <summary>
	/// Static, so a single value is shared by every Drag in the scene; it holds the position of the
	/// most recently pressed object and is written back to the dragged object on release.
	/// </summary>
	public static Vector2 setPosOnUP;

	/// <summary>
	/// Runs once per press on this collider: stores the offset and start position, then applies the
	/// press reactions for the current level and object, including the wire start-point test for
	/// wiresBase.
	/// </summary>
	void OnMouseDown () 
	{
		
		// Example: object at (2, 1, 0) and pointer at world (1.5, 1, 0) gives offset (0.5, 0, 0);
		// OnMouseDrag then places the object at pointer plus (0.5, 0, 0).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(
			new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));	
		
		
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z);
		// The raw pointer position, not the object position, is what the wire tests below compare
		// with the colored start rectangles.
		Vector3 curGameworldpoint = Camera.main.ScreenToWorldPoint(curScreenPoint);
		
		// Must be stored before any drag moves the object, because OnMouseUp writes this value
		// back to return the object to where it was picked up.
		setPosOnUP = gameObject.transform.position;
		
		// In level 5 pressing waterPipe starts the animtion2 sprite animation and showerSound;
		// OnMouseUp stops both for the same object, so they play only while the button is held.
		if(Application.loadedLevel == 5 && this.gameObject.name == "waterPipe")
		{
			
			GameObject.Find("animtion2").GetComponent<tk2dSpriteAnimator>().Play();
			
			GameObject.Find("showerSound").audio.Play();
		}
		
		
		if(Application.loadedLevel == 2)
		{
			
			if(this.gameObject.name == "tool8")
			{
				// Passes a fixed coordinate pair to SecondScene.downArrow on press; OnMouseUp
				// passes a different pair for the same object.
				GameObject.Find("2nd_Scene").GetComponent<SecondScene>().downArrow(-0.00660795f,1.629396f);
			}
		}
		
	    if(Application.loadedLevel == 3)
		{
			// In level 3 a book press and any other object's press call downArrow with different
			// coordinates; wiresBase is excluded from the second branch and handled by its own
			// block.
			if(this.gameObject.name == "book1" || this.gameObject.name == "book2" || this.gameObject.name == "book3")
			{
				GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().downArrow(-3.725037f,2.931821f);
			}
			else if(this.gameObject.transform.name != "wiresBase")
			{
				// Slides basketcap to local x 1.18 over 0.2 s after a 0.1 s delay for every
				// level-3 object that is neither a book nor wiresBase; OnMouseUp tweens it back to
				// x -0.16.
				iTween.MoveTo(GameObject.Find("basketcap"),iTween.Hash("x",1.18f,"y",0.64f,"time",0.2f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",0.1f));
				GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().downArrow(3.366174f,0.7564304f);
			}
			
			// wiresBase never moves itself; the press only decides which colored wire, if any, the
			// player grabbed, by testing the pointer against five start rectangles.
			if(this.gameObject.transform.name == "wiresBase")
			{
				// Set on the first matching color so later colors are skipped; checks go black,
				// blue, green, red, yellow, so overlapping rectangles resolve to the earliest
				// color in that order.
				bool wireTouched = false;
				
				//black1
				
				GameObject black1Rect = GameObject.Find("black1Rect");
				
				// The four nested comparisons form a strict point-in-rectangle test on the
				// renderer's world bounds; a point exactly on an edge does not count as inside.
				if(curGameworldpoint.x > black1Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < black1Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > black1Rect.renderer.bounds.min.y)
						{
							// A wire already marked done is ignored, so pressing on a connected
							// wire's area neither replays the effect nor re-arms its flag.
							if(curGameworldpoint.y < black1Rect.renderer.bounds.max.y && !GameManager.Instance.isBlackWireDone)
							{
								GameObject.Find("electricitySound2").audio.Play();
							
								// Arms the black wire for the release test; OnMouseUp only
								// connects a color whose flag was set here, then clears all five
								// flags.
								GameManager.Instance.isBlackWire = true;
								
								// The effect is shown by giving electricityImage a 0.25 scale,
								// started, and placed at the pointer's x and y with z 1; OnMouseUp
								// hides it by scaling to zero.
								GameObject.Find("electricityImage").transform.localScale = new Vector3(0.25f,0.25f,1);
								
								GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
								
								GameObject.Find("electricityImage").transform.localPosition = new Vector3(curGameworldpoint.x,curGameworldpoint.y,1);
								
								wireTouched = true;
							}
						}
					}
				}
				
				//blue1
				
				GameObject blue1Rect = GameObject.Find("blue1Rect");
				
				// Blue is checked only when black did not match; the same guard protects green and
				// red below.
				if(!wireTouched && curGameworldpoint.x > blue1Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < blue1Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > blue1Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < blue1Rect.renderer.bounds.max.y && !GameManager.Instance.isBlueWireDone)
							{
								GameObject.Find("electricitySound2").audio.Play();
								
								GameManager.Instance.isBlueWire = true;
								
								GameObject.Find("electricityImage").transform.localScale = new Vector3(0.25f,0.25f,1);
								
								GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
								
								GameObject.Find("electricityImage").transform.localPosition = new Vector3(curGameworldpoint.x,curGameworldpoint.y,1);
								
								wireTouched = true;
							}
						}
					}
				}
				
				//green1
				
				GameObject green1Rect = GameObject.Find("green1Rect");
				
				if(!wireTouched && curGameworldpoint.x > green1Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < green1Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > green1Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < green1Rect.renderer.bounds.max.y && !GameManager.Instance.isGreenwireDone)
							{
								GameObject.Find("electricitySound2").audio.Play();
								
								GameManager.Instance.isGreenWire = true;
								
								GameObject.Find("electricityImage").transform.localScale = new Vector3(0.25f,0.25f,1);
								
								GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
								
								GameObject.Find("electricityImage").transform.localPosition = new Vector3(curGameworldpoint.x,curGameworldpoint.y,1);
								
								wireTouched = true;
							}
						}
					}
				}
				
				//red1
				
				GameObject red1Rect = GameObject.Find("red1Rect");
				
				if(!wireTouched && curGameworldpoint.x > red1Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < red1Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > red1Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < red1Rect.renderer.bounds.max.y && !GameManager.Instance.isRedWireDone)
							{
								GameObject.Find("electricitySound2").audio.Play();
								
								GameManager.Instance.isRedWire = true;
								
								GameObject.Find("electricityImage").transform.localScale = new Vector3(0.25f,0.25f,1);
								
								GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
								
								GameObject.Find("electricityImage").transform.localPosition = new Vector3(curGameworldpoint.x,curGameworldpoint.y,1);
								
								wireTouched = true;
							}
						}
					}
				}
				
				//yellow1
				
				GameObject yellow1Rect = GameObject.Find("yellow1Rect");
				
				// Yellow is the last color tested, so nothing after it reads wireTouched and the
				// flag is not updated in this branch.
				if(!wireTouched && curGameworldpoint.x > yellow1Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < yellow1Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > yellow1Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < yellow1Rect.renderer.bounds.max.y && !GameManager.Instance.isYellowWireDone)
							{
								GameObject.Find("electricitySound2").audio.Play();
								
								GameManager.Instance.isYellowWire = true;
								
								GameObject.Find("electricityImage").transform.localScale = new Vector3(0.25f,0.25f,1);
								
								GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Play();
								
								GameObject.Find("electricityImage").transform.localPosition = new Vector3(curGameworldpoint.x,curGameworldpoint.y,1);
								
							}
						}
					}
				}
			}
		}
		
		
		
		//on down event
		if (this.ActionDownEvent != null) 
		{
			// The null check is needed because an event with no subscribers holds null and
			// invoking it would throw.
			this.ActionDownEvent();
		}
		
	}
	
	/// <summary>
	/// Runs every frame while the button is held on this collider: moves the object with the
	/// pointer, then tests for drops on the current level's targets.
	/// </summary>
	void OnMouseDrag () 
	{
		
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z);
		
		// Pointer world point plus the press-time offset gives the object's new position; all
		// target tests below use this object position, not the raw pointer.
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		
		
		// wiresBase stays fixed; for it only the electricity effect follows the pointer.
		if(this.gameObject.transform.name != "wiresBase")
		{
			gameObject.transform.position = curPosition;
		}
		
		// Recomputed without the offset so the effect sits exactly under the pointer rather than
		// at the wiresBase pivot.
		Vector3 curGameworldpoint = Camera.main.ScreenToWorldPoint(curScreenPoint);
		
		if(this.gameObject.transform.name == "wiresBase")
		{
			GameObject.Find("electricityImage").transform.localPosition = new Vector3(curGameworldpoint.x,curGameworldpoint.y,1);
		}
		
		
		if(Application.loadedLevel == 2)
		{
			
			if(this.gameObject.transform.name == "tool8")
			{
				// Target area is freezer1Pop2's renderer bounds, tested against where tool8 is now
				// positioned.
				GameObject Rect1 = GameObject.Find("freezer1Pop2");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								// GameManager.isScrewTightning selects which SecondScene step
								// runs: tool8Action while it is false, tool8Action6 once it is
								// true.
								if(!GameManager.Instance.isScrewTightning)
								{
									// Destroy takes effect at the end of the frame, so the rest of
									// this call still runs; afterwards this object gets no more
									// drag or release callbacks, so OnMouseUp never returns it to
									// its start position.
									Destroy(GameObject.Find("tool8").GetComponent<Drag>());
									GameObject.Find("2nd_Scene").GetComponent<SecondScene>().tool8Action();
								}
								else{
									Destroy(GameObject.Find("tool8").GetComponent<Drag>());
									GameObject.Find("2nd_Scene").GetComponent<SecondScene>().tool8Action6();
									
									GameManager.Instance.isScrewTightning = true;
								}
							}
						}
					}
				}
			}
			
			// Once the drill is inside Rect4 it is hidden behind no arrow, pinned to a fixed local
			// position, made undraggable and handed to SecondScene.DrillFunction.
			if(this.gameObject.name == "drillMachine")
			{
				Debug.Log("just test");
				
				GameObject Rect4 = GameObject.Find("Rect4");
						
				if(curPosition.x > Rect4.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect4.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect4.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect4.renderer.bounds.max.y)
							{
								// Setting the sprite's alpha to 0 makes the Arrow guide invisible
								// without disabling or moving it.
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("drillMachine").transform.localPosition = new Vector3(-5.918572f,-1.189875f,0);
								
								Destroy(GameObject.Find("drillMachine").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().DrillFunction();
							}
						}
					}
				}
			}
			
			// Unlike the snapping cases, fan3o is tweened to its resting spot with easeOutBack,
			// which overshoots slightly before settling.
			if(this.gameObject.name =="fan3o")
			{
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								iTween.MoveTo(GameObject.Find("fan3o"), iTween.Hash("x", 2.356243f,"y",-0.5158591f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0f));
								
								Destroy(GameObject.Find("fan3o").GetComponent<Drag>());
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Fan3();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name =="fan2o")
			{
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								iTween.MoveTo(GameObject.Find("fan2o"), iTween.Hash("x", 2.367816f,"y",2.68187f,"EaseType",iTween.EaseType.easeOutBack,"islocal",true,"delay",0f));
								
								Destroy(GameObject.Find("fan2o").GetComponent<Drag>());
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Fan2();
							}
						}
					}
				}
			}
			
			// fan2 snaps into place and then spins 360 degrees around z every 0.8 s in an endless
			// linear loop before SecondScene.Fan2Function runs.
			if(this.gameObject.name =="fan2")
			{
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("fan2").transform.localPosition = new Vector3(-0.5696065f,0.8610114f,0);
								
								Destroy(GameObject.Find("fan2").GetComponent<Drag>());
								
								iTween.RotateBy(GameObject.Find("fan2"), iTween.Hash("z", 360f,"time",0.8f,"EaseType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop,"islocal",true,"delay",0f));
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Fan2Function();
							}
						}
					}
				}
			}
			
			// fan3o1 tweens with easeInBack to the same local position fan2 snaps to, then calls
			// SecondScene.Fan31.
			if(this.gameObject.name =="fan3o1")
			{
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								iTween.MoveTo(GameObject.Find("fan3o1"), iTween.Hash("x", -0.5696065f,"y",0.8610114f,"EaseType",iTween.EaseType.easeInBack,"islocal",true,"delay",0f));
								
								Destroy(GameObject.Find("fan3o1").GetComponent<Drag>());
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Fan31();
							}
						}
					}
				}
			}
			
			// The four patches share the Rect1 target; each snaps to its own fixed local position
			// and calls its own step, Fan32 through Fan35 in order patch1 to patch4.
			if(this.gameObject.name =="patch1")
			{
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("patch1").transform.localPosition = new Vector3(-1.329614f,0.01434688f,0);
								
								Destroy(GameObject.Find("patch1").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Fan32();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "patch2")
			{
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("patch2").transform.localPosition = new Vector3(0.03896213f,1.40109f,0);
								
								Destroy(GameObject.Find("patch2").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Fan33();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "patch3")
			{
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("patch3").transform.localPosition = new Vector3(1.388756f,0.04620018f,0);
								
								Destroy(GameObject.Find("patch3").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Fan34();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name =="patch4")
			{
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("patch4").transform.localPosition = new Vector3(0.01640344f,-1.343598f,0);
								
								Destroy(GameObject.Find("patch4").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Fan35();
							}
						}
					}
				}
			}
			
			// Same flow as drillMachine against Rect4, with its own resting position and
			// SecondScene.DrillFunction1.
			if(this.gameObject.name == "drillMachine1")
			{
				Debug.Log("just test");
				
				GameObject Rect4 = GameObject.Find("Rect4");
						
				if(curPosition.x > Rect4.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect4.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect4.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect4.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("drillMachine1").transform.localPosition = new Vector3(-6.709565f,-1.255791f,0);
								
								Destroy(GameObject.Find("drillMachine1").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().DrillFunction1();
							}
						}
					}
				}
			}
			
			//Door right component
			
			if(this.gameObject.name == "rightDoor")
			{
				Debug.Log("just test");
				
				// The doors, chairTool and tube1 follow the same pattern against Rect1: hide the
				// arrow, snap to a fixed local position, remove dragging and call the matching
				// SecondScene step.
				GameObject Rect1 = GameObject.Find("Rect1");
						
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("rightDoor").transform.localPosition = new Vector3(0.76f,0.4f,0);
								
								Destroy(GameObject.Find("rightDoor").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Right1();
							}
						}
					}
				}
			}
			
			//Door left component
			
			if(this.gameObject.name == "leftDoor")
			{
				Debug.Log("just test");
				
				GameObject Rect1 = GameObject.Find("Rect1");
						
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("leftDoor").transform.localPosition = new Vector3(-0.79f,0.4f,0);
								
								Destroy(GameObject.Find("leftDoor").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().Left1();
							}
						}
					}
				}
			}
			
			//Chair tool
			
			if(this.gameObject.name == "chairTool")
			{
				Debug.Log("just test");
				
				GameObject Rect1 = GameObject.Find("Rect1");
						
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("chairTool").transform.localPosition = new Vector3(-2.39007f,0.4552665f,0);
								
								Destroy(GameObject.Find("chairTool").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().ChairTool();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "tube1")
			{
				Debug.Log("just test");
				
				GameObject Rect1 = GameObject.Find("Rect1");
						
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								GameObject.Find("tube1").transform.localPosition = new Vector3(-0.07030511f,-0.6755458f,0);
								
								Destroy(GameObject.Find("tube1").GetComponent<Drag>());
								
								GameObject.Find("2nd_Scene").GetComponent<SecondScene>().TubeFunction();
								
							}
						}
					}
				}
			}
			
		}
		
		
		// Level 3 drops cover books onto the Rect2 area and bread and things into the basket
		// bounds; each also plays fixSound.
		if(Application.loadedLevel == 3)
		{
			
			if(this.gameObject.name == "book1")
			{
				Debug.Log("just test");
				
				GameObject Rect2 = GameObject.Find("Rect2");
						
				if(curPosition.x > Rect2.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect2.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect2.renderer.bounds.min.y)
						{
							// The upper y limit is read from Rect1 rather than Rect2, so the
							// accepted area is Rect2's x range from Rect2's bottom up to Rect1's
							// top.
							if(curPosition.y < GameObject.Find("Rect1").renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								GameObject.Find("book1").transform.localPosition = new Vector3(-4.133504f,1.41504f,0);
								Destroy(GameObject.Find("book1").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								// Stops any iTween animations running on this object before the
								// scene step takes over.
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Book1();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "book2")
			{
				Debug.Log("just test");
				
				GameObject Rect2 = GameObject.Find("Rect2");
						
				if(curPosition.x > Rect2.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect2.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect2.renderer.bounds.min.y)
						{
							if(curPosition.y < GameObject.Find("Rect1").renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								GameObject.Find("book2").transform.localPosition = new Vector3(-4.022058f,1.545312f,0);
								Destroy(GameObject.Find("book2").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Book2();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "book3")
			{
				Debug.Log("just test");
				
				GameObject Rect2 = GameObject.Find("Rect2");
						
				if(curPosition.x > Rect2.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect2.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect2.renderer.bounds.min.y)
						{
							if(curPosition.y < GameObject.Find("Rect1").renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								GameObject.Find("book3").transform.localPosition = new Vector3(-3.24644f,1.973759f,0);
								Destroy(GameObject.Find("book3").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Book3();
							}
						}
					}
				}
			}
			
			// Bread and things are not snapped to a position; with Drag destroyed and no release
			// reset, each stays wherever it entered the basket bounds.
			if(this.gameObject.name == "bread1")
			{
				Debug.Log("just test");
				
				GameObject basket =  GameObject.Find("basket");
						
				if(curPosition.x > basket.renderer.bounds.min.x)
				{
					if(curPosition.x < basket.renderer.bounds.max.x)
					{
						if(curPosition.y > basket.renderer.bounds.min.y)
						{
							if(curPosition.y < basket.renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								Destroy(GameObject.Find("bread1").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Bread1();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "bread2")
			{
				Debug.Log("just test");
				
				GameObject basket =  GameObject.Find("basket");
						
				if(curPosition.x > basket.renderer.bounds.min.x)
				{
					if(curPosition.x < basket.renderer.bounds.max.x)
					{
						if(curPosition.y > basket.renderer.bounds.min.y)
						{
							if(curPosition.y < basket.renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								Destroy(GameObject.Find("bread2").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Bread2();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "bread3")
			{
				Debug.Log("just test");
				
				GameObject basket =  GameObject.Find("basket");
						
				if(curPosition.x > basket.renderer.bounds.min.x)
				{
					if(curPosition.x < basket.renderer.bounds.max.x)
					{
						if(curPosition.y > basket.renderer.bounds.min.y)
						{
							if(curPosition.y < basket.renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								Destroy(GameObject.Find("bread3").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Bread3();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "bread4")
			{
				Debug.Log("just test");
				
				GameObject basket =  GameObject.Find("basket");
						
				if(curPosition.x > basket.renderer.bounds.min.x)
				{
					if(curPosition.x < basket.renderer.bounds.max.x)
					{
						if(curPosition.y > basket.renderer.bounds.min.y)
						{
							if(curPosition.y < basket.renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								Destroy(GameObject.Find("bread4").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Bread4();
							}
						}
					}
				}
			}		
			
			if(this.gameObject.name == "bread5")
			{
				Debug.Log("just test");
				
				GameObject basket =  GameObject.Find("basket");
						
				if(curPosition.x > basket.renderer.bounds.min.x)
				{
					if(curPosition.x < basket.renderer.bounds.max.x)
					{
						if(curPosition.y > basket.renderer.bounds.min.y)
						{
							if(curPosition.y < basket.renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								Destroy(GameObject.Find("bread5").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Bread5();
							}
						}
					}
				}
			}
								
			
			// Items thing1 and thing2 use the basket target and the same flow as the bread,
			// calling Third_Scene.Thing1 and Thing2.
			if(this.gameObject.name == "thing1")
			{
				Debug.Log("just test");
				
				GameObject basket =  GameObject.Find("basket");
						
				if(curPosition.x > basket.renderer.bounds.min.x)
				{
					if(curPosition.x < basket.renderer.bounds.max.x)
					{
						if(curPosition.y > basket.renderer.bounds.min.y)
						{
							if(curPosition.y < basket.renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								Destroy(GameObject.Find("thing1").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Thing1();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "thing2")
			{
				Debug.Log("just test");
				
				GameObject basket =  GameObject.Find("basket");
						
				if(curPosition.x > basket.renderer.bounds.min.x)
				{
					if(curPosition.x < basket.renderer.bounds.max.x)
					{
						if(curPosition.y > basket.renderer.bounds.min.y)
						{
							if(curPosition.y < basket.renderer.bounds.max.y )
							{
								GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1.0f,1.0f,1.0f,0.0f);
								
								Destroy(GameObject.Find("thing2").GetComponent<Drag>());
								
								GameObject.Find("fixSound").audio.Play();
								
								iTween.Stop(gameObject);
								
								GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().Thing2();
							}
						}
					}
				}
			}
		}
		
		// Level 4 toys keep their Drag component, so the matching ToyFunction runs on every drag
		// frame the toy spends inside its shadow, and OnMouseUp still returns the toy to its
		// start.
		if(Application.loadedLevel == 4)
		{
			if(this.gameObject.name == "toy1")
			{
				GameObject toy1Shadow = GameObject.Find("toy1Shadow");
				
				if(curPosition.x > toy1Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy1Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy1Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy1Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction1();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "toy2")
			{
				GameObject toy2Shadow = GameObject.Find("toy2Shadow");
				
				if(curPosition.x > toy2Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy2Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy2Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy2Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction2();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "toy3")
			{
				GameObject toy3Shadow = GameObject.Find("toy3Shadow");
				
				if(curPosition.x > toy3Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy3Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy3Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy3Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction3();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "toy4")
			{
				GameObject toy4Shadow = GameObject.Find("toy4Shadow");
				
				if(curPosition.x > toy4Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy4Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy4Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy4Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction4();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "toy5")
			{
				GameObject toy5Shadow = GameObject.Find("toy5Shadow");
				
				if(curPosition.x > toy5Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy5Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy5Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy5Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction5();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "toy6")
			{
				GameObject toy6Shadow = GameObject.Find("toy6Shadow");
				
				if(curPosition.x > toy6Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy6Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy6Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy6Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction6();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "toy7")
			{
				GameObject toy7Shadow = GameObject.Find("toy7Shadow");
				
				if(curPosition.x > toy7Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy7Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy7Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy7Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction7();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "toy8")
			{
				GameObject toy8Shadow = GameObject.Find("toy8Shadow");
				
				if(curPosition.x > toy8Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy8Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy8Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy8Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction8();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "toy9")
			{
				GameObject toy9Shadow = GameObject.Find("toy9Shadow");
				
				if(curPosition.x > toy9Shadow.renderer.bounds.min.x)
				{
					if(curPosition.x < toy9Shadow.renderer.bounds.max.x)
					{
						if(curPosition.y > toy9Shadow.renderer.bounds.min.y)
						{
							if(curPosition.y < toy9Shadow.renderer.bounds.max.y)
							{
								GameObject.Find("4th_Scene").GetComponent<Forth_Scene>().ToyFunction9();
							}
						}
					}
				}
			}
		}
		
		// Level 5 objects also keep this component, so their scene calls repeat every frame while
		// they are over Rect1.
		if(Application.loadedLevel == 5)
		{
			if(this.gameObject.name == "duster")
			{
				// Starts dusterSound1 only when it is not already playing, so holding the duster
				// keeps one continuous sound instead of restarting it every frame.
				if(!GameObject.Find("dusterSound1").audio.isPlaying)
				{
					GameObject.Find("dusterSound1").audio.Play();
				}
				
				Debug.Log("just test");
				
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								// Called each frame the duster is inside Rect1;
								// FiveScript.DusterFunction receives repeated calls during one
								// drag.
								GameObject.Find("5th_Scene").GetComponent<FiveScript>().DusterFunction();
							}
						}
					}
				}
			}
			
			if(this.gameObject.name == "waterPipe")
			{
				Debug.Log("just test");
				
				GameObject Rect1 = GameObject.Find("Rect1");
				
				if(curPosition.x > Rect1.renderer.bounds.min.x)
				{
					if(curPosition.x < Rect1.renderer.bounds.max.x)
					{
						if(curPosition.y > Rect1.renderer.bounds.min.y)
						{
							if(curPosition.y < Rect1.renderer.bounds.max.y)
							{
								// Called each frame the pipe is inside Rect1, while the shower
								// animation and sound started on press keep running.
								GameObject.Find("5th_Scene").GetComponent<FiveScript>().WaterPump();
							}
						}
					}
				}
			}
		}
		
		
		//along Move event
		if (this.ActionMoveEvent != null) 
		{
			// Raised after every drag frame, including the frame in which this component was
			// destroyed, because Destroy is deferred.
			this.ActionMoveEvent();
		}
		
	}
	
	/// <summary>
	/// Runs on release: returns the object to its press position, stops level-5 pipe effects, and
	/// in level 3 finishes a wire connection when the pointer ends on the matching end rectangle.
	/// </summary>
	void OnMouseUp () 
	{
		
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z);
		
		// Release tests use the raw pointer, so a wire connects where the pointer is released,
		// independent of the wiresBase position.
		Vector3 curGameworldpoint = Camera.main.ScreenToWorldPoint(curScreenPoint);
		
		Screen.showCursor=true;
		
		// Sends the object back to the position stored on press, so any drop that did not destroy
		// this component is undone.
		gameObject.transform.position = setPosOnUP ;
		
		if(Application.loadedLevel == 5)
		{
			// Stops the animation and sound that OnMouseDown started for waterPipe in level 5.
			if(this.gameObject.name == "waterPipe")
			{
				GameObject.Find("animtion2").GetComponent<tk2dSpriteAnimator>().Stop();
				GameObject.Find("showerSound").audio.Stop();
			}
		}
		
		if(Application.loadedLevel == 2)
		{
			if(this.gameObject.name == "tool8")
			{
				// Second coordinate pair for downArrow, paired with the one passed on press for
				// tool8.
				GameObject.Find("2nd_Scene").GetComponent<SecondScene>().downArrow(-2.752689f,1.362268f);
			}
		}
		
		
		if(Application.loadedLevel == 3)
		{
			if(this.gameObject.name != "book1" || this.gameObject.name != "book2" || this.gameObject.name != "book3")
			{
				// Tweens basketcap back to local x -0.16 over 0.2 s after a 0.1 s delay, the
				// counterpart of the move to x 1.18 on press.
				iTween.MoveTo(GameObject.Find("basketcap"),iTween.Hash("x",-0.16f,"y",0.64f,"time",0.2f,"EaseType",iTween.EaseType.linear,"islocal",true,"delay",0.1f));
			}
			
			if(this.gameObject.transform.name == "wiresBase")
			{
				
				// Zero scale hides the electricity effect and the animator is stopped, whatever
				// the release outcome.
				GameObject.Find("electricityImage").transform.localScale = new Vector3(0,0,0);
								
				GameObject.Find("electricityImage").GetComponent<tk2dSpriteAnimator>().Stop();
				
				// Stops later colors from being tested once one wire connects, giving the same
				// black-to-yellow priority as on press.
				bool wireConnected = false;
				
				GameObject black2Rect = GameObject.Find("black2Rect");
				
				if(curGameworldpoint.x > black2Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < black2Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > black2Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < black2Rect.renderer.bounds.max.y && !GameManager.Instance.isBlackWireDone)
							{
								// A connection needs the flag armed on press, so the drag must
								// start on black1Rect and end on black2Rect; releasing on
								// black2Rect after grabbing blue does nothing here.
								if(GameManager.Instance.isBlackWire == true)
								{
									GameManager.Instance.isBlackWire = false;
								
									// Hides both loose-end sprites and shows the joined sprite
									// black3 at full scale.
									GameObject.Find("black1").transform.localScale = new Vector3(0,0,0);
									
									GameObject.Find("black2").transform.localScale = new Vector3(0,0,0);
									
									GameObject.Find("black3").transform.localScale = new Vector3(1,1,1);
									
									// Zero width and height leave the rectangles' bounds with no
									// interior, so the strict comparisons can never match them
									// again on press or release.
									GameObject.Find("black1Rect").transform.localScale = new Vector3(0,0,1);
									
									GameObject.Find("black2Rect").transform.localScale = new Vector3(0,0,1);
									
									// Shakes the WireRepairDialog by up to 0.1 on each axis for
									// 0.4 s as feedback for a successful join.
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"), iTween.Hash("amount", new Vector3(0.1f,0.1f,0.1f), "time", 0.4f,"delay",0f));
									
									GameObject.Find("endSound").audio.Play();
									
									// Marks black complete; this flag blocks further black hits
									// and counts toward the all-wires check at the end.
									GameManager.Instance.isBlackWireDone = true;
									
									wireConnected = true;
								}
							}
						}
					}
				}
				
				
				GameObject blue2Rect = GameObject.Find("blue2Rect");
				
				// Blue and the remaining colors are skipped after any successful connection in
				// this release.
				if(!wireConnected && curGameworldpoint.x > blue2Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < blue2Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > blue2Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < blue2Rect.renderer.bounds.max.y && !GameManager.Instance.isBlueWireDone)
							{
								if(GameManager.Instance.isBlueWire == true)
								{
									GameManager.Instance.isBlueWire = false;
								
									GameObject.Find("blue1").transform.localScale = new Vector3(0,0,0);
									
									GameObject.Find("blue2").transform.localScale = new Vector3(0,0,0);
									
									GameObject.Find("blue3").transform.localScale = new Vector3(1,1,1);
									
									GameObject.Find("blue1Rect").transform.localScale = new Vector3(0,0,1);
									
									GameObject.Find("blue2Rect").transform.localScale = new Vector3(0,0,1);
									
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"), iTween.Hash("amount", new Vector3(0.1f,0.1f,0.1f), "time", 0.4f,"delay",0f));
									
									GameObject.Find("endSound").audio.Play();
									
									GameManager.Instance.isBlueWireDone = true;
									
									wireConnected = true;
								}
							}
						}
					}
				}
				
				GameObject green2Rect = GameObject.Find("green2Rect");
				
				if(!wireConnected && curGameworldpoint.x > green2Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < green2Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > green2Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < green2Rect.renderer.bounds.max.y && !GameManager.Instance.isGreenwireDone)
							{
								if(GameManager.Instance.isGreenWire == true)
								{
									GameManager.Instance.isGreenWire = false;
								
									GameObject.Find("green1").transform.localScale = new Vector3(0,0,0);
								
									GameObject.Find("green2").transform.localScale = new Vector3(0,0,0);
								
									GameObject.Find("green3").transform.localScale = new Vector3(1,1,1);
								
									GameObject.Find("green1Rect").transform.localScale = new Vector3(0,0,1);
								
									GameObject.Find("green2Rect").transform.localScale = new Vector3(0,0,1);
									
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"), iTween.Hash("amount", new Vector3(0.1f,0.1f,0.1f), "time", 0.4f,"delay",0f));
									
									GameObject.Find("endSound").audio.Play();
									
									GameManager.Instance.isGreenwireDone = true;
									
									wireConnected = true;
								}
							}
						}
					}
				}
				
				GameObject red2Rect = GameObject.Find("red2Rect");
				
				if(!wireConnected && curGameworldpoint.x > red2Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < red2Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > red2Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < red2Rect.renderer.bounds.max.y && !GameManager.Instance.isRedWireDone)
							{
								if(GameManager.Instance.isRedWire == true)
								{
									GameManager.Instance.isRedWire = false;
								
									GameObject.Find("red1").transform.localScale = new Vector3(0,0,0);
								
									GameObject.Find("red2").transform.localScale = new Vector3(0,0,0);
								
									GameObject.Find("red3").transform.localScale = new Vector3(1,1,1);
								
									GameObject.Find("red1Rect").transform.localScale = new Vector3(0,0,1);
								
									GameObject.Find("red2Rect").transform.localScale = new Vector3(0,0,1);
									
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"), iTween.Hash("amount", new Vector3(0.1f,0.1f,0.1f), "time", 0.4f,"delay",0f));
									
									GameObject.Find("endSound").audio.Play();
									
									GameManager.Instance.isRedWireDone = true;
									
									wireConnected = true;
								}
							}
						}
					}
				}
				
				
				GameObject yellow2Rect = GameObject.Find("yellow2Rect");
				
				// Yellow is tested last and does not set wireConnected, as no color check follows
				// it.
				if(!wireConnected && curGameworldpoint.x > yellow2Rect.renderer.bounds.min.x)
				{
					if(curGameworldpoint.x < yellow2Rect.renderer.bounds.max.x)
					{
						if(curGameworldpoint.y > yellow2Rect.renderer.bounds.min.y)
						{
							if(curGameworldpoint.y < yellow2Rect.renderer.bounds.max.y && !GameManager.Instance.isYellowWireDone)
							{
								if(GameManager.Instance.isYellowWire == true)
								{
									GameManager.Instance.isYellowWire = false;
								
									GameObject.Find("yellow1").transform.localScale = new Vector3(0,0,0);
								
									GameObject.Find("yellow2").transform.localScale = new Vector3(0,0,0);
								
									GameObject.Find("yellow3").transform.localScale = new Vector3(1,1,1);
								
									GameObject.Find("yellow1Rect").transform.localScale = new Vector3(0,0,1);
								
									GameObject.Find("yellow2Rect").transform.localScale = new Vector3(0,0,1);
								
									iTween.ShakePosition(GameObject.Find("WireRepairDialog"), iTween.Hash("amount", new Vector3(0.1f,0.1f,0.1f), "time", 0.4f,"delay",0f));
									
									GameObject.Find("endSound").audio.Play();
									
									GameManager.Instance.isYellowWireDone = true;
								}
							}
						}
					}
				}
				
				
				
				// All five grab flags are cleared after every release, so a wire grabbed but
				// dropped elsewhere must be grabbed again from its start rectangle.
				GameManager.Instance.isBlackWire = false;
				GameManager.Instance.isBlueWire = false;
				GameManager.Instance.isGreenWire = false;
				GameManager.Instance.isRedWire = false;
				GameManager.Instance.isYellowWire = false;
				// Stops the sound started when a wire was grabbed, even if no wire was connected.
				GameObject.Find("electricitySound2").audio.Stop();
				
				// Third_Scene.wireDialogAction runs when all five done flags are true; after that,
				// every later release of wiresBase passes this check again and calls it again.
				if(GameManager.Instance.isBlackWireDone && GameManager.Instance.isBlueWireDone && GameManager.Instance.isGreenwireDone && GameManager.Instance.isRedWireDone && GameManager.Instance.isYellowWireDone)
				{
					GameObject.Find("3rd_Scene").GetComponent<Third_Scene>().wireDialogAction();
				}
				
			}
		}
		
		//on up event
		if (this.ActionUpEvent != null) 
		{
			// Raised last, after the position reset and any wire handling.
			this.ActionUpEvent();
		}
	}
}
