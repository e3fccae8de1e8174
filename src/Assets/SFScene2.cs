/*
 * Plays a 4 s moving-background intro, then stops the scroll and the two Animators and plays
 * stars. 1 s later it reveals next1, whose button callback nextscene plays the click and loads
 * SFScene3.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SFScene2 : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		StartCoroutine (movingbg());
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	IEnumerator movingbg()
	{
		yield return new WaitForSeconds(4f);
		GameObject.Find ("bg1").GetComponent<ScrollingScript>().enabled = false;
		GameObject.Find ("back").GetComponent<Animator>().enabled = false;
		GameObject.Find ("tyre-front").GetComponent<Animator>().enabled = false;
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		// next1 must already be active for GameObject.Find to locate it, so it is revealed by
		// enabling its renderer, Animator and tk2dButton.
		GameObject.Find ("next1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("next1").GetComponent<Animator>().enabled = true;
		GameObject.Find ("next1").GetComponent<tk2dButton>().enabled = true;
	}

	public void nextscene()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play();
		SceneManager.LoadScene ("SFScene3");
		DorbeVan.ShowInterstitial ();
	}
}
