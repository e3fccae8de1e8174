/*
 * Handles a five-step sequence for "leather" through "leather (4)". On entering this trigger, a
 * leather is tweened to a fixed local spot, its animator and BoxCollider are turned off, and the
 * step's coroutine starts. After 2.5 seconds the coroutine hides that leather, shows the matching
 * piece from "leather (10)" to "leather (14)" and tweens it to a second spot. It then runs the
 * shared "water2_add" particles for 1.5 seconds before starting a per-step particle system. From
 * the second step on, it also jumps "leathercollider" to a new position and re-enables its
 * collider; from the third, it destroys this object's DragLeather component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Scene3Collider : MonoBehaviour {
	
	void Start () {
	}

	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter (Collider Other) {
		// Only five names are matched; any other entering object is ignored.
		if (Other.gameObject.transform.name == "leather") { 
			// Local target (-2.55, -0.73, 0), reached over one second with a bouncing ease; the
			// coroutine's 2.5-second wait outlasts this tween.
			iTween.MoveTo(GameObject.Find("leather"),iTween.Hash("position",new Vector3(-2.55f,-0.73f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("leather").GetComponent<Animator>().enabled=false;
			// Disabling the leather's collider stops it from re-entering and restarting its step
			// while the coroutine runs.
			GameObject.Find("leather").GetComponent<BoxCollider>().enabled=false;
			StartCoroutine(leather1());
		} else if (Other.gameObject.transform.name == "leather (1)") {
			iTween.MoveTo(GameObject.Find("leather (1)"),iTween.Hash("position",new Vector3(-2.55f,-0.73f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("leather (1)").GetComponent<Animator>().enabled=false;
			GameObject.Find("leather (1)").GetComponent<BoxCollider>().enabled=false;
			StartCoroutine(leather2());
		} else if (Other.gameObject.transform.name == "leather (2)") {
			iTween.MoveTo(GameObject.Find("leather (2)"),iTween.Hash("position",new Vector3(-2.55f,-0.73f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("leather (2)").GetComponent<Animator>().enabled=false;
			GameObject.Find("leather (2)").GetComponent<BoxCollider>().enabled=false;
			StartCoroutine(leather3());
		}else if (Other.gameObject.transform.name == "leather (3)") {
			iTween.MoveTo(GameObject.Find("leather (3)"),iTween.Hash("position",new Vector3(-2.55f,-0.73f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("leather (3)").GetComponent<Animator>().enabled=false;
			GameObject.Find("leather (3)").GetComponent<BoxCollider>().enabled=false;
			StartCoroutine(leather4());
		}else if (Other.gameObject.transform.name == "leather (4)") {
			iTween.MoveTo(GameObject.Find("leather (4)"),iTween.Hash("position",new Vector3(-2.55f,-0.73f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("leather (4)").GetComponent<Animator>().enabled=false;
			GameObject.Find("leather (4)").GetComponent<BoxCollider>().enabled=false;
			StartCoroutine(leather5());
		}
	}


	/// <summary>
	/// Timeline from entry: at 2.5 s leather is swapped for leather (10), which tweens for one
	/// second. At 3.5 s water2_add starts and leather (10)'s collider turns on. At 5.0 s water2_add
	/// stops and water2_add (1) starts.
	/// </summary>
	IEnumerator leather1(){
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("leather").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("leather (10)").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("leather (10)"),iTween.Hash("position",new Vector3(-2.509f,0.233f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("leather (10)").GetComponent<BoxCollider>().enabled=true;
		yield return new WaitForSeconds (1.5f);
		// Stopping the shared system hands the effect over to this step's own particle system.
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("water2_add (1)").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Same timeline as leather1 for leather (1) and leather (11), except for the collider timing
	/// below, ending with water2_add (2).
	/// </summary>
	IEnumerator leather2(){
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("leather (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("leather (11)").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("leather (11)"),iTween.Hash("position",new Vector3(-2.509f,0.233f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		// Unlike the other steps, leather (11)'s collider is enabled at 2.5 s, as its tween
		// begins, rather than one second later.
		GameObject.Find ("leather (11)").GetComponent<BoxCollider>().enabled=true;
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("water2_add (2)").GetComponent<ParticleSystem>().Play();
		// A zero time makes this tween move leathercollider to the step's position effectively at
		// once. Each step uses its own position, and the collider is enabled after the move is
		// started.
		iTween.MoveTo(GameObject.Find("leathercollider"),iTween.Hash("position",new Vector3(1.87f,1.32f,0),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("leathercollider").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Same timeline as leather1 for leather (2) and leather (12), ending with water2_add (3) and
	/// leathercollider placed at (0.01, 1.1, 0).
	/// </summary>
	IEnumerator leather3(){
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("leather (2)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("leather (12)").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("leather (12)"),iTween.Hash("position",new Vector3(-2.509f,0.233f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		// Removes the DragLeather component from this trigger's own object; Destroy takes effect
		// at the end of the frame.
		Destroy(GetComponent<DragLeather>());
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("leather (12)").GetComponent<BoxCollider>().enabled=true;
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("water2_add (3)").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("leathercollider"),iTween.Hash("position",new Vector3(0.01f,1.1f,0),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("leathercollider").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Same timeline for leather (3) and leather (13), ending with water2_add (4) and
	/// leathercollider at (-2.11, 1.12, 0).
	/// </summary>
	IEnumerator leather4(){
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("leather (3)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("leather (13)").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("leather (13)"),iTween.Hash("position",new Vector3(-2.509f,0.233f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		Destroy(GetComponent<DragLeather>());
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("leather (13)").GetComponent<BoxCollider>().enabled=true;
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("water2_add (4)").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("leathercollider"),iTween.Hash("position",new Vector3(-2.11f,1.12f,0),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("leathercollider").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Same timeline for leather (4) and leather (14), ending with water2_add (5) and
	/// leathercollider at (-3.91, 1.56, 0). The trigger has no branch past leather (4).
	/// </summary>
	IEnumerator leather5(){
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("leather (4)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find ("leather (14)").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("leather (14)"),iTween.Hash("position",new Vector3(-2.509f,0.233f,0),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		Destroy(GetComponent<DragLeather>());
		yield return new WaitForSeconds (1.0f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("leather (14)").GetComponent<BoxCollider>().enabled=true;
		yield return new WaitForSeconds (1.5f);
		GameObject.Find("water2_add").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("water2_add (5)").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("leathercollider"),iTween.Hash("position",new Vector3(-3.91f,1.56f,0),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("leathercollider").GetComponent<BoxCollider>().enabled=true;
	}
}
