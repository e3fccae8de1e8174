/*
 * Waits for an object named box to enter this object's trigger, then hides the hand, deactivates
 * ball, plays stars and shows next 2 s later; nextbtn loads SFScene17.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SFScene16 : MonoBehaviour 
{
	public GameObject next;
	public GameObject ball;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	void OnTriggerEnter(Collider Other)
	{
		// Only an exact "box" name advances the scene; other entries are ignored.
		if (Other.gameObject.transform.name == "box") 
		{
			GameObject.Find ("hand").GetComponent<Animator>().enabled = false;
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
			ball.SetActive (false);
			GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
			StartCoroutine(nextbtnshow());
		}
	}

	public void nextbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		SceneManager.LoadScene ("SFScene17");
		DorbeVan.ShowInterstitial ();
	}
	IEnumerator nextbtnshow()
	{
		yield return new WaitForSeconds(2f);
		next.SetActive (true);
	}
}
