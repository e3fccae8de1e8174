/*
 * Runs an on/off step for the football. After 8 s, Start's coroutine freezes mainscene and the
 * football's movebowl1 and arms the ON button. onbtn plays the Fireball particles. 2 s later,
 * tagball swaps football for football1 and arms OFF. offbtn sets football1 moving with its own
 * movebowl1, plays stars and shows next after 4 s.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SFScene14 : MonoBehaviour 
{
	public GameObject football;
	public GameObject football1;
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

		// 8 s of movement runs before the football stops and ON becomes usable.
		yield return new WaitForSeconds (8f);
		GameObject.Find ("Quad").GetComponent<mainscene>().enabled = false;
		football.GetComponent<movebowl1>().enabled = false;
		GameObject.Find ("ON").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("ON").GetComponent<Animator>().enabled = true;
	}

	public void onbtn()
	{
		GameObject.Find ("ON").GetComponent<Animator>().enabled = false;
		GameObject.Find ("ON").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		GameObject.Find ("Fireball").GetComponent<ParticleSystem>().Play();
		StartCoroutine (tagball());

	}

	IEnumerator tagball()
	{
		yield return new WaitForSeconds(2f);
		// football1 is an inspector reference, so it can be activated even though GameObject.Find
		// could not locate it while inactive.
		football.SetActive (false);
		football1.SetActive (true);
		GameObject.Find ("OFF").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("OFF").GetComponent<Animator>().enabled = true;
	}

	public void offbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		GameObject.Find ("OFF").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("OFF").GetComponent<Animator>().enabled = false;
		// Restarts motion on the replacement ball using the same movebowl1 component type that was
		// disabled on the first ball.
		football1.GetComponent<movebowl1>().enabled = true;
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
		StartCoroutine (nextbuttontrue());
	}

	public void nextbutton()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		SceneManager.LoadScene ("SFScene15");
		DorbeVan.ShowChartboost ();
	}
	IEnumerator nextbuttontrue()
	{
		// The 4 s wait lets football1 move before next is shown.
		yield return new WaitForSeconds(4f);
		next.SetActive (true);
	}
}
