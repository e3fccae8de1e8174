/*
 * Closes the story. After 4 s it stops the scrolling background and the back and tyre-front
 * Animators and plays stars. 1 s later it shows home and replay, which load SFmainScene and
 * SFScene1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SFScene17 : MonoBehaviour 
{
	public GameObject home;
	public GameObject replay;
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
		// Disabling ScrollingScript and the two Animators freezes the moving-background effect.
		GameObject.Find ("bg1 (1)").GetComponent<ScrollingScript>().enabled = false;
		GameObject.Find ("back").GetComponent<Animator>().enabled = false;
		GameObject.Find ("tyre-front").GetComponent<Animator>().enabled = false;
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		home.SetActive (true);
		replay.SetActive (true);
	}

	public void homebutton()
	{
		SceneManager.LoadScene ("SFmainScene");
	}

	public void replaybutton()
	{
		// Restarts the sequence from its first scene.
		SceneManager.LoadScene ("SFScene1");
	}
}
