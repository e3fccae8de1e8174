/*
 * Runs a six-step placement sequence keyed on the names "leather" through "leather (5)". When one
 * of them enters this trigger, it is tweened to the same local spot with a bouncing ease, the
 * shared star effect plays and that step's coroutine starts. Each of the first five coroutines
 * waits out the one-second tween and hides the current hand indicator. Then, 1.1 seconds later, it
 * shows the next indicator and enables the next leather's animator and BoxCollider, which lets
 * that leather fire this trigger for the following step. The sixth coroutine hides the door
 * sprites and then shows the next1 button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class Scene1Collider : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter (Collider Other) {
		// Names are compared exactly; an object with any other name falls through every branch and
		// nothing happens.
		if (Other.gameObject.transform.name == "leather") { 
			// With islocal set, (1.35, -0.4, 0) is a position relative to the leather's parent,
			// reached over one second.
			iTween.MoveTo(GameObject.Find("leather"),iTween.Hash("position",new Vector3(1.35f,-0.4f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();

			StartCoroutine(leather1());
		} else if (Other.gameObject.transform.name == "leather (1)") {
			// Every branch uses the same tween target and effect; only the object moved and the
			// coroutine started differ.
			iTween.MoveTo(GameObject.Find("leather (1)"),iTween.Hash("position",new Vector3(1.35f,-0.4f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();

			StartCoroutine(leather2());
		} else if (Other.gameObject.transform.name == "leather (2)") {
			iTween.MoveTo(GameObject.Find("leather (2)"),iTween.Hash("position",new Vector3(1.35f,-0.4f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();

			StartCoroutine(leather3());
		}else if (Other.gameObject.transform.name == "leather (3)") {
			iTween.MoveTo(GameObject.Find("leather (3)"),iTween.Hash("position",new Vector3(1.35f,-0.4f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();

			StartCoroutine(leather4());
		}else if (Other.gameObject.transform.name == "leather (4)") {
			iTween.MoveTo(GameObject.Find("leather (4)"),iTween.Hash("position",new Vector3(1.35f,-0.4f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();

			StartCoroutine(leather5());
		}else if (Other.gameObject.transform.name == "leather (5)") {
			iTween.MoveTo(GameObject.Find("leather (5)"),iTween.Hash("position",new Vector3(1.35f,-0.4f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
			StartCoroutine(leather6());
		}
	}
	/// <summary>
	/// The first one-second wait matches the tween time, so the indicator hides as the leather
	/// settles; the next cue appears 2.1 seconds after entry.
	/// </summary>
	IEnumerator leather1(){
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("hand-indicarion").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand-indicarion").GetComponent<Animator>().enabled=false;
		yield return new WaitForSeconds (1.1f);
		GameObject.Find("hand-indicarion (1)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hand-indicarion (1)").GetComponent<Animator>().enabled=true;

		// Enabling leather (1)'s collider is what allows it to enter here, which runs the leather
		// (1) branch and leather2.
		GameObject.Find("leather (1)").GetComponent<Animator>().enabled=true;
		GameObject.Find("leather (1)").GetComponent<BoxCollider>().enabled=true;
	}

	/// <summary>
	/// Same timing as leather1, moving the cue from indicator (1) to (2) and unlocking leather (2).
	/// </summary>
	IEnumerator leather2(){
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("hand-indicarion (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand-indicarion (1)").GetComponent<Animator>().enabled=false;
		yield return new WaitForSeconds (1.1f);
		GameObject.Find("hand-indicarion (2)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hand-indicarion (2)").GetComponent<Animator>().enabled=true;

		GameObject.Find("leather (2)").GetComponent<Animator>().enabled=true;
		GameObject.Find("leather (2)").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Moves the cue from indicator (2) to (3) and unlocks leather (3).
	/// </summary>
	IEnumerator leather3(){
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("hand-indicarion (2)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand-indicarion (2)").GetComponent<Animator>().enabled=false;
		yield return new WaitForSeconds (1.1f);
		GameObject.Find("hand-indicarion (3)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hand-indicarion (3)").GetComponent<Animator>().enabled=true;

		GameObject.Find("leather (3)").GetComponent<Animator>().enabled=true;
		GameObject.Find("leather (3)").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Moves the cue from indicator (3) to (4) and unlocks leather (4).
	/// </summary>
	IEnumerator leather4(){
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("hand-indicarion (3)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand-indicarion (3)").GetComponent<Animator>().enabled=false;
		yield return new WaitForSeconds (1.1f);
		GameObject.Find("hand-indicarion (4)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hand-indicarion (4)").GetComponent<Animator>().enabled=true;

		GameObject.Find("leather (4)").GetComponent<Animator>().enabled=true;
		GameObject.Find("leather (4)").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Moves the cue from indicator (4) to (5) and unlocks leather (5), the last name matched
	/// above.
	/// </summary>
	IEnumerator leather5(){
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("hand-indicarion (4)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand-indicarion (4)").GetComponent<Animator>().enabled=false;
		yield return new WaitForSeconds (1.1f);
		GameObject.Find("hand-indicarion (5)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hand-indicarion (5)").GetComponent<Animator>().enabled=true;

		GameObject.Find("leather (5)").GetComponent<Animator>().enabled=true;
		GameObject.Find("leather (5)").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Last step: no leather is unlocked. The door sprites hide 2.1 seconds after entry, and next1
	/// appears 1.5 seconds after that, 3.6 seconds in all.
	/// </summary>
	IEnumerator leather6(){
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("hand-indicarion (5)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hand-indicarion (5)").GetComponent<Animator>().enabled=false;
		yield return new WaitForSeconds (1.1f);
		GameObject.Find("door-back").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("door-front").GetComponent<SpriteRenderer>().enabled=false;
		yield return new WaitForSeconds (1.5f);

		// Sprite, animator and tk2dButton are enabled in the same frame, so next1 appears,
		// animates and gets its button component together.
		GameObject.Find("next1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("next1").GetComponent<Animator>().enabled=true;
		GameObject.Find("next1").GetComponent<tk2dButton>().enabled=true;
	}
}
