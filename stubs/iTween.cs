// Stand-in for the iTween animation library: MoveTo, Hash and the two ease types the scripts use.
// A tween is a component on its target that moves the target's (local) position from where it
// stands to the given position over the given time in frames, and lands exactly there.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeInOutBounce,
	}

	Vector3 from;
	Vector3 to;
	float duration;
	EaseType ease;
	bool local;
	double elapsed;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table [args [i]] = args [i + 1];
		return table;
	}

	// A new MoveTo on an object replaces the tween running there.
	public static void MoveTo (GameObject target, Hashtable args)
	{
		Destroy (target.GetComponent<iTween> ());
		iTween tween = target.AddComponent<iTween> ();
		tween.local = args ["islocal"] is bool islocal && islocal;
		tween.from = tween.local ? target.transform.localPosition : target.transform.position;
		tween.to = (Vector3)args ["position"];
		tween.duration = Convert.ToSingle (args ["time"]);
		// Keys other than position, time, easetype and islocal are ignored. iTween also reads keys
		// such as delay and oncomplete.
		tween.ease = (EaseType)args ["easetype"];
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		bool done = elapsed + 1e-4 >= duration;
		Vector3 position = done ? to : from + (to - from) * Ease ((float)(elapsed / duration));
		if (local)
			transform.localPosition = position;
		else
			transform.position = position;
		if (done)
			Destroy (this);
	}

	float Ease (float t)
	{
		if (ease == EaseType.linear)
			return t;
		return t < 0.5f ? (1 - BounceOut (1 - 2 * t)) * 0.5f : BounceOut (2 * t - 1) * 0.5f + 0.5f;
	}

	// A ball dropped from 1 to 0 that bounces three times, each lower.
	static float BounceOut (float t)
	{
		if (t < 1 / 2.75f)
			return 7.5625f * t * t;
		if (t < 2 / 2.75f) {
			t -= 1.5f / 2.75f;
			return 7.5625f * t * t + 0.75f;
		}
		if (t < 2.5f / 2.75f) {
			t -= 2.25f / 2.75f;
			return 7.5625f * t * t + 0.9375f;
		}
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + 0.984375f;
	}
}
