/*
 * After 6 s, stops mainscene and the football's movebowl1, enables the football's BoxCollider and
 * shows the animated hand. When white copy 2 enters this object's trigger, the hand is hidden,
 * stars play, and football is swapped for football1. football1 then slides to (2.53, -1.56), and
 * next appears 2 s later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SFScene15 : MonoBehaviour 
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

		yield return new WaitForSeconds (6f);
		GameObject.Find ("Quad").GetComponent<mainscene>().enabled = false;
		football.GetComponent<movebowl1>().enabled = false;
		// The collider is enabled only once the football has stopped.
		football.GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("hand").GetComponent<Animator>().enabled = true;
		GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = true;
	}

	void OnTriggerEnter(Collider Other)
	{
		if (Other.gameObject.transform.name == "white copy 2") 
		{
			GameObject.Find ("hand").GetComponent<Animator>().enabled = false;
			GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
			football.SetActive (false);
			football1.SetActive (true);
			// Uses linear easing over 1 s instead of the bounce used elsewhere.
			iTween.MoveTo (football1, iTween.Hash ("position", new Vector3 (2.53f, -1.56f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
			StartCoroutine (nextbtnshow());
		}
	}

	public void nextbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		SceneManager.LoadScene ("SFScene16");
		// Calls DorbeVan.ShowInterstitial after requesting SFScene16.
		DorbeVan.ShowInterstitial ();
	}

	IEnumerator nextbtnshow()
	{
		yield return new WaitForSeconds(2f);
		next.SetActive (true);
	}
}
