/*
 * Runs a machine-press step on the football. Start tweens the football to (-0.21, 0.46) over 2 s
 * and arms the start button after 1 s. startbtn starts both machine Animators. After 0.85 s,
 * scaleshow narrows the football and arms stop. stopbtn widens the football, swaps each machine
 * for its "(1)" counterpart, plays stars and shows next 2 s later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
public class SFScene13 : MonoBehaviour 
{
	public GameObject football;
	public GameObject machine1;
	public GameObject machine11;
	public GameObject next;
	// Use this for initialization
	void Start () 
	{
		iTween.MoveTo (football, iTween.Hash ("position", new Vector3 (-0.21f, 0.46f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		// The button is armed 1 s into the football's 2 s tween, so start can be pressed while the
		// ball is still moving.
		StartCoroutine (startbtnAnimation());
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	IEnumerator startbtnAnimation()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("start").GetComponent<Animator>().enabled = true;
		GameObject.Find ("start").GetComponent<tk2dButton>().enabled = true;
	}

	public void startbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("start").GetComponent<Animator>().enabled = false;
		GameObject.Find ("start").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("machine1").GetComponent<Animator>().enabled = true;
		GameObject.Find ("machine11").GetComponent<Animator>().enabled = true;
		StartCoroutine (scaleshow());
	}

	IEnumerator scaleshow()
	{
		// The 0.85 s delay lets the machine animations play before the football's scale changes.
		yield return new WaitForSeconds (0.85f);
		// Only x changes between this scale and the one stopbtn sets: 0.42716 here, 0.89929 later,
		// with y fixed at 0.82982.
		football.transform.localScale = new Vector3 (0.42716f, 0.82982f, 1);
		GameObject.Find ("stop").GetComponent<Animator>().enabled = true;
		GameObject.Find ("stop").GetComponent<tk2dButton>().enabled = true;
	}
	public void stopbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("stop").GetComponent<Animator>().enabled = false;
		GameObject.Find ("stop").GetComponent<tk2dButton>().enabled = false;
		football.transform.localScale = new Vector3 (0.89929f, 0.82982f, 1);
		GameObject.Find ("machine1").GetComponent<SpriteRenderer>().enabled = false;
		// Each machine swaps to its "(1)" object by switching sprite renderers rather than
		// deactivating objects, because GameObject.Find locates only active objects.
		GameObject.Find ("machine1 (1)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("machine1 (1)").GetComponent<Animator>().enabled = true;
		GameObject.Find ("machine11").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("machine11 (1)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("machine11 (1)").GetComponent<Animator>().enabled = true;
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play ();
		StartCoroutine (nextbtnshow());
	}

	/// <summary>
	/// Loads SFScene14 without playing ClickSound, then calls DorbeVan.ShowChartboost while the
	/// load is pending.
	/// </summary>
	public void nextBtn()
	{
		SceneManager.LoadScene ("SFScene14");
		DorbeVan.ShowChartboost ();
	}

	IEnumerator nextbtnshow()
	{
		yield return new WaitForSeconds (2f);
		next.SetActive (true);
	}
}
