/*
 * Snaps placed hangers into position and unlocks what comes next. When one of five named hanger
 * objects enters this trigger, that hanger is tweened to its own fixed local spot, its Animator
 * and BoxCollider are turned off, and a shared star particle effect plays. A coroutine for that
 * hanger waits one second, the same length as the tween, and then enables the next piece: "leather
 * (1)" to "leather (4)" for the first four hangers, or the "next1" control after "hanger (4)".
 * Every object is looked up by name at the moment it is needed. GameObject.Find returns null for a
 * missing or inactive object, and the chained GetComponent call then throws.
 */
using UnityEngine;
using System.Collections;
public class Scene3HangerCollider: MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {		
	}
	/// <summary>
	/// Dispatch goes by the entering object's name, so an object named outside "hanger" to "hanger
	/// (4)" falls through every branch and nothing happens. Each branch starts the tween first and
	/// then disables the hanger's BoxCollider. With that collider off, the same hanger raises no
	/// further trigger events here, so a placement runs once.
	/// </summary>
	void OnTriggerEnter(Collider Other)
	{
		if (Other.gameObject.transform.name == "hanger")
		{
			// With islocal true the target is relative to the parent: "hanger" ends at x 3.939, y
			// 2.596 after one second, with bounce easing.
			iTween.MoveTo(GameObject.Find("hanger"),iTween.Hash("position",new Vector3(3.939f,2.596f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("hanger").GetComponent<Animator> ().enabled = false;
			GameObject.Find("hanger").GetComponent<BoxCollider> ().enabled = false;
			// All five branches play the same particle system, so each placement replays one
			// effect object.
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play();
			StartCoroutine(afterhanger1());
		}
		else if (Other.gameObject.transform.name == "hanger (1)")
		{
			iTween.MoveTo(GameObject.Find("hanger (1)"),iTween.Hash("position",new Vector3(1.84f,2.04f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("hanger (1)").GetComponent<Animator> ().enabled = false;
			GameObject.Find("hanger (1)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play();
			StartCoroutine(afterhanger2());
		}
		else if (Other.gameObject.transform.name == "hanger (2)")
		{
			iTween.MoveTo(GameObject.Find("hanger (2)"),iTween.Hash("position",new Vector3(-0.02f,1.71f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("hanger (2)").GetComponent<Animator> ().enabled = false;
			GameObject.Find("hanger (2)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play();
			StartCoroutine(afterhanger3());
		}
		else if (Other.gameObject.transform.name == "hanger (3)")
		{
			iTween.MoveTo(GameObject.Find("hanger (3)"),iTween.Hash("position",new Vector3(-1.95f,1.84f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("hanger (3)").GetComponent<Animator> ().enabled = false;
			GameObject.Find("hanger (3)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play();
			StartCoroutine(afterhanger4());
		}
		else if (Other.gameObject.transform.name == "hanger (4)")
		{
			iTween.MoveTo(GameObject.Find("hanger (4)"),iTween.Hash("position",new Vector3(-3.94f,2.24f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find("hanger (4)").GetComponent<Animator> ().enabled = false;
			GameObject.Find("hanger (4)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play();
			// Only the fifth hanger differs: its follow-up enables the "next1" control rather than
			// a leather piece.
			StartCoroutine(afterhangerall());
		}
	}
	/// <summary>
	/// The one-second wait equals the tween time, so "leather (1)" becomes animated and collidable
	/// just as the hanger finishes moving.
	/// </summary>
	IEnumerator afterhanger1()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (1)").GetComponent<Animator> ().enabled = true;
		GameObject.Find("leather (1)").GetComponent<BoxCollider> ().enabled = true;
	}
	IEnumerator afterhanger2()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (2)").GetComponent<Animator> ().enabled = true;
		GameObject.Find("leather (2)").GetComponent<BoxCollider> ().enabled = true;
	}
	IEnumerator afterhanger3()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (3)").GetComponent<Animator> ().enabled = true;
		GameObject.Find("leather (3)").GetComponent<BoxCollider> ().enabled = true;
	}
	IEnumerator afterhanger4()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (4)").GetComponent<Animator> ().enabled = true;
		GameObject.Find("leather (4)").GetComponent<BoxCollider> ().enabled = true;
	}
	/// <summary>
	/// Enables the renderer, Animator and tk2dButton of "next1" together, so it appears and
	/// responds only after the last hanger lands.
	/// </summary>
	IEnumerator afterhangerall()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("next1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("next1").GetComponent<Animator>().enabled = true;
		GameObject.Find("next1").GetComponent<tk2dButton>().enabled = true;
	}
}
