// Stand-in for iTween, the tweening library: MoveTo, ScaleTo, RotateTo, RotateBy and ShakePosition
// really move, scale and turn an object over its frames with their easing, then send oncomplete.
// Each running tween is a component of the object it moves, so Stop and a level load end it.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInBack, easeOutBack, easeInBounce, easeOutBounce }

	public enum LoopType { none, loop, pingPong }

	enum Kind { move, scale, rotateTo, rotateBy, shake }

	static readonly System.Random random = new System.Random ();

	Kind kind;
	Hashtable args;
	float delay, time, elapsed;
	EaseType easeType;
	LoopType loopType;
	bool begun, backwards;
	Vector3 from, to;

	// Keys in any case; numbers as float or double.
	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [((string)args [i]).ToLowerInvariant ()] = args [i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args) { Launch (target, Kind.move, args); }
	public static void ScaleTo (GameObject target, Hashtable args) { Launch (target, Kind.scale, args); }
	public static void RotateTo (GameObject target, Hashtable args) { Launch (target, Kind.rotateTo, args); }
	// The amounts are whole turns.
	public static void RotateBy (GameObject target, Hashtable args) { Launch (target, Kind.rotateBy, args); }
	// Shakes by up to x, y (or amount) less and less, and ends where it began.
	public static void ShakePosition (GameObject target, Hashtable args) { Launch (target, Kind.shake, args); }

	public static void Stop (GameObject target)
	{
		foreach (Component component in target.components.ToArray ())
			if (component is iTween)
				Destroy (component);
	}

	static void Launch (GameObject target, Kind kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		tween.delay = tween.Number ("delay", 0f);
		tween.time = tween.Number ("time", 1f);
		tween.easeType = args.ContainsKey ("easetype") ? (EaseType)args ["easetype"] : EaseType.linear;
		tween.loopType = args.ContainsKey ("looptype") ? (LoopType)args ["looptype"] : LoopType.none;
	}

	float Number (string key, float otherwise)
	{
		return args.ContainsKey (key) ? Convert.ToSingle (args [key]) : otherwise;
	}

	Vector3 Axes (Vector3 otherwise)
	{
		return new Vector3 (Number ("x", otherwise.x), Number ("y", otherwise.y), Number ("z", otherwise.z));
	}

	// The start and end values are taken when the delay is over.
	void Begin ()
	{
		Transform moved = gameObject.transform;
		switch (kind) {
		case Kind.move:
			from = moved.position;
			to = Axes (from);
			break;
		case Kind.scale:
			from = moved.localScale;
			to = Axes (from);
			break;
		case Kind.rotateTo:
			from = moved.eulerAngles;
			to = Axes (from);
			break;
		case Kind.rotateBy:
			from = moved.eulerAngles;
			to = from + Axes (new Vector3 (0f, 0f, 0f)) * 360f;
			break;
		case Kind.shake:
			from = moved.position;
			to = args.ContainsKey ("amount") ? (Vector3)args ["amount"] : Axes (new Vector3 (0f, 0f, 0f));
			break;
		}
	}

	void Apply (float t)
	{
		Transform moved = gameObject.transform;
		switch (kind) {
		case Kind.move:
			moved.position = from + (to - from) * t;
			break;
		case Kind.scale:
			moved.localScale = from + (to - from) * t;
			break;
		case Kind.rotateTo:
		case Kind.rotateBy:
			moved.eulerAngles = from + (to - from) * t;
			break;
		case Kind.shake:
			float left = 1f - t;
			moved.position = from + new Vector3 (Shake (to.x), Shake (to.y), Shake (to.z)) * left;
			break;
		}
	}

	static float Shake (float amount)
	{
		return (float)(random.NextDouble () * 2 - 1) * amount;
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		if (elapsed + 1e-4f < delay)
			return;
		if (!begun) {
			begun = true;
			Begin ();
		}
		float t = (elapsed - delay) / time;
		if (t > 0.9999f)
			t = 1f;
		Apply (kind == Kind.shake ? t : Ease (backwards ? 1f - t : t));
		if (t < 1f)
			return;
		if (loopType != LoopType.none) {
			elapsed = delay;
			backwards = loopType == LoopType.pingPong && !backwards;
			return;
		}
		Destroy (this);
		if (args.ContainsKey ("oncomplete")) {
			GameObject target = args.ContainsKey ("oncompletetarget") ? (GameObject)args ["oncompletetarget"] : gameObject;
			target.SendMessage ((string)args ["oncomplete"]);
		}
	}

	float Ease (float t)
	{
		const float overshoot = 1.70158f;
		switch (easeType) {
		case EaseType.easeInBack:
			return t * t * ((overshoot + 1f) * t - overshoot);
		case EaseType.easeOutBack:
			float u = t - 1f;
			return 1f + u * u * ((overshoot + 1f) * u + overshoot);
		case EaseType.easeInBounce:
			return 1f - BounceOut (1f - t);
		case EaseType.easeOutBounce:
			return BounceOut (t);
		default:
			return t;
		}
	}

	// Falls to 1 and bounces three times, each bounce a quarter as high as the one before.
	static float BounceOut (float t)
	{
		const float k = 7.5625f;
		if (t < 1f / 2.75f)
			return k * t * t;
		if (t < 2f / 2.75f)
			return k * (t -= 1.5f / 2.75f) * t + 0.75f;
		if (t < 2.5f / 2.75f)
			return k * (t -= 2.25f / 2.75f) * t + 0.9375f;
		return k * (t -= 2.625f / 2.75f) * t + 0.984375f;
	}
}
