/*
 * Runs a pump-and-inflate step through three button callbacks and one trigger. pumpbtn tweens
 * pump1 toward this object, and its arrival in OnTriggerEnter snaps the pump into its final pose
 * and arms the start button. startbtn animates the football and pump and swaps the start button
 * for the stop button. stopbtn sends the pump away and starts ballmove, which launches the
 * football after 2 s and shows next 2 s later. Each handler turns off its own button's tk2dButton
 * and Animator and turns on those of the next button.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SFScene12 : MonoBehaviour 
{
	public GameObject football;
	public GameObject pump1;
	public GameObject footballcollider;
	public GameObject next;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	public void pumpbtn()
	{
		// pump1 takes 2 s to reach (-4.57, -0.59); the pump Animator and button are turned off at
		// once, so this handler acts only at the start of the sequence.
		iTween.MoveTo (GameObject.Find ("pump1"), iTween.Hash ("position", new Vector3 (-4.57f, -0.59f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		GameObject.Find ("pump").GetComponent<Animator>().enabled = false;
		GameObject.Find ("pump").GetComponent<tk2dButton>().enabled = false;
	}

	void OnTriggerEnter(Collider Other)
	{
		if (Other.gameObject.transform.name == "pump1") 
		{
			// Moves pump1 to its resting pose at (-3.43, -0.94) over 1 s, then enables start.
			iTween.MoveTo (GameObject.Find ("pump1"), iTween.Hash ("position", new Vector3 (-3.43f, -0.94f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			GameObject.Find ("start").GetComponent<Animator>().enabled = true;
			GameObject.Find ("start").GetComponent<tk2dButton>().enabled = true;
		}
	}

	public void startbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		football.GetComponent<Animator>().enabled = true;
		pump1.GetComponent<Animator>().enabled = true;
		GameObject.Find ("start").GetComponent<Animator>().enabled = false;
		GameObject.Find ("start").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("stop").GetComponent<Animator>().enabled = true;
		GameObject.Find ("stop").GetComponent<tk2dButton>().enabled = true;
		// footballcollider is deactivated once pumping begins.
		footballcollider.SetActive (false);
	}

	public void stopbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		pump1.GetComponent<Animator>().enabled = false;
		// With its BoxCollider off, pump1 raises no further trigger events as it leaves.
		pump1.GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("stop").GetComponent<Animator>().enabled = false;
		GameObject.Find ("stop").GetComponent<tk2dButton>().enabled = false;
		// The 2 s exit tween matches the 2 s wait at the start of ballmove.
		iTween.MoveTo (pump1, iTween.Hash ("position", new Vector3 (-8.47f, -0.72f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		StartCoroutine (ballmove());
	}

	IEnumerator ballmove()
	{
		yield return new WaitForSeconds(2f);
		football.GetComponent<Animator>().enabled = false;
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
		// The football flies to (8.78, 1.3) over 2 s, and the second wait lets that finish before
		// next appears.
		iTween.MoveTo (football, iTween.Hash("position", new Vector3(8.78f, 1.3f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		yield return new WaitForSeconds(2f);
		next.SetActive (true);
	}

	public void nextbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		SceneManager.LoadScene ("SFScene13");
		DorbeVan.ShowChartboost ();
	}
}
