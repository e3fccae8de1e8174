/*
 * When "fripan1 (1)" enters this trigger, it is swapped for the "fripan1 (2)" sprite, "water" is
 * hidden and "waterlayer" is shown. A coroutine then starts "waterAnimation" one second later.
 * After another second it hides the second pan and "water1", plays the star effect and activates
 * NEXTBUTTON.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Bowlcollider : MonoBehaviour {
	public GameObject NEXTBUTTON;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter (Collider Other) {

		if (Other.gameObject.transform.name == "fripan1 (1)") {

			GameObject.Find ("fripan1 (1)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("water").GetComponent<SpriteRenderer> ().enabled = false;
			// Turning off the pan's collider keeps it from entering again and restarting the
			// sequence.
			GameObject.Find ("fripan1 (1)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("fripan1 (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("fripan1 (2)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("waterlayer").GetComponent<SpriteRenderer> ().enabled = true;

			StartCoroutine (showmixter ());


		}
	}
	IEnumerator showmixter(){
		yield return new WaitForSeconds (1f);
		GameObject.Find ("waterAnimation").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds (1f);
		GameObject.Find ("fripan1 (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("water1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
		NEXTBUTTON.SetActive (true);
	}
}
