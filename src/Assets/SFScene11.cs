/*
 * Runs a glue-and-attach sequence driven by named objects entering this object's trigger. Start
 * waits 7 seconds in total, halts the Quad's mainscene and the bowl's movebowl1, then sends the
 * glue toward the trigger. Each OnTriggerEnter branch swaps sprites, tweens the arrived item into
 * place or away, and starts a short coroutine that brings in the next item: glue, pin1, bowl, glue
 * (1), then ball1. Each step enables the collider or starts the motion that the next branch needs.
 * The final move coroutine clears the pieces, plays the star effect and reveals next.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SFScene11 : MonoBehaviour 
{
	/// <summary>
	/// Deactivated when pin1 arrives, in the same step that switches on the bowl's own BoxCollider.
	/// </summary>
	public GameObject bowlcollider;
	/// <summary>
	/// Kept inactive until move activates it, half a second after the star effect plays.
	/// </summary>
	public GameObject next;
	// Use this for initialization
	void Start () 
	{
		StartCoroutine (stop());
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	IEnumerator stop()
	{
		
		// The first wait gives 5 s of free motion before mainscene and movebowl1 are disabled; the
		// second adds 2 s before the glue is armed.
		yield return new WaitForSeconds (5f);
		GameObject.Find ("Quad").GetComponent<mainscene>().enabled = false;
		GameObject.Find ("bowl").GetComponent<movebowl1>().enabled = false;
		yield return new WaitForSeconds (2f);
		// The glue's BoxCollider is switched on before the tween, so the glue can raise the "glue"
		// branch of OnTriggerEnter when it arrives at (0.55, 0.78).
		GameObject.Find ("glue").GetComponent<BoxCollider>().enabled = true;
		// With "islocal" true the target is in the parent's space; the move takes 1 s with bounce
		// easing, and the same settings are used by every tween in this class.
		iTween.MoveTo (GameObject.Find ("glue"), iTween.Hash ("position", new Vector3 (0.55f, 0.78f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		GameObject.Find ("glue").GetComponent<Animator>().enabled = true;
	}

	void OnTriggerEnter(Collider Other)
	{
		// Names are compared exactly, including suffixes such as " (1)"; an entering object whose
		// name matches none of the five branches is ignored.
		if (Other.gameObject.transform.name == "glue") 
		{
			GameObject.Find ("glue-layer").GetComponent<SpriteRenderer>().enabled = true;
			// The glue leaves for (6.47, 1.12) once its layer is shown, and pinfunction starts
			// pin1 moving half a second later.
			iTween.MoveTo (GameObject.Find ("glue"), iTween.Hash ("position", new Vector3 (6.47f, 1.12f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			StartCoroutine (pinfunction());
		}
		else if(Other.gameObject.transform.name == "pin1")
		{
			GameObject.Find ("glue-layer").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("pin1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("pin").GetComponent<SpriteRenderer>().enabled = true;
			// Enabling the bowl's collider here is what later allows the "bowl" branch to fire.
			GameObject.Find ("bowl").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find ("footballColider").GetComponent<BoxCollider>().enabled = true;
			bowlcollider.SetActive (false);
		}
		else if(Other.gameObject.transform.name == "bowl")
		{
			GameObject.Find ("pin").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("bowl").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("bowl-1").GetComponent<SpriteRenderer>().enabled = true;
			// The bowl sprite is swapped for bowl-1, which settles at (2.28, -0.57) while
			// bowlfunction brings in the second glue.
			iTween.MoveTo (GameObject.Find ("bowl-1"), iTween.Hash ("position", new Vector3 (2.28f, -0.57f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			StartCoroutine (bowlfunction());
		}
		else if(Other.gameObject.transform.name == "glue (1)")
		{
			GameObject.Find ("glue-layer (1)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("glue-layer (2)").GetComponent<SpriteRenderer>().enabled = true;
			// Leaves for the same exit point as the first glue, so both glue objects end at (6.47,
			// 1.12).
			iTween.MoveTo (GameObject.Find ("glue (1)"), iTween.Hash ("position", new Vector3 (6.47f, 1.12f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			StartCoroutine (glue1function());
		}
		else if(Other.gameObject.transform.name == "ball1")
		{
			GameObject.Find ("ball1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("glue-layer (1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("glue-layer (2)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("ball1 (1)").GetComponent<SpriteRenderer>().enabled = true;
			// ball1 (1) replaces ball1 and slides to (1.9, 0.25); move waits 1 s, the length of
			// this tween, before clearing the pieces.
			iTween.MoveTo (GameObject.Find ("ball1 (1)"), iTween.Hash ("position", new Vector3 (1.9f, 0.25f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			StartCoroutine (move());
		}
	}
	/// <summary>
	/// Half a second after the glue leaves, moves pin1 to the point the glue used, (0.55, 0.78),
	/// and starts its Animator.
	/// </summary>
	IEnumerator pinfunction()
	{
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo (GameObject.Find ("pin1"), iTween.Hash ("position", new Vector3 (0.55f, 0.78f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		GameObject.Find ("pin1").GetComponent<Animator>().enabled = true;
	}
	IEnumerator bowlfunction()
	{
		yield return new WaitForSeconds(0.5f);
		// Brings glue (1) to (3.05, 2.03) and starts its Animator; its arrival triggers the "glue
		// (1)" branch.
		iTween.MoveTo (GameObject.Find ("glue (1)"), iTween.Hash ("position", new Vector3 (3.05f, 2.03f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		GameObject.Find ("glue (1)").GetComponent<Animator>().enabled = true;
	}
	IEnumerator glue1function()
	{
		yield return new WaitForSeconds(0.5f);
		// Brings ball1 to (1.84, 1.6), which raises the last trigger branch.
		iTween.MoveTo (GameObject.Find ("ball1"), iTween.Hash ("position", new Vector3 (1.84f, 1.6f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		GameObject.Find ("ball1").GetComponent<Animator>().enabled = true;
	}
	IEnumerator move()
	{
		yield return new WaitForSeconds(1f);
		iTween.MoveTo (GameObject.Find ("white copy 2"), iTween.Hash ("position", new Vector3 (6.76f, -0.36f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		GameObject.Find ("bowl-1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("glue-layer (1)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("ball1 (1)").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		// next appears 1.5 s after move started: 1 s of settling plus 0.5 s after the star effect.
		next.SetActive (true);
	}

	public void nextbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		// LoadScene finishes on a later frame, so the DorbeVan.ShowChartboost call below still
		// runs in this scene.
		SceneManager.LoadScene ("SFScene12");
		DorbeVan.ShowChartboost ();
	}
}
