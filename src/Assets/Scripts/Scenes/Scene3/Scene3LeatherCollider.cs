/*
 * Places leather pieces and hands each one over to its hanger. When "leather (10)" to "leather
 * (14)" enters this trigger, that piece is bounced over one second to a fixed local spot. A
 * coroutine waits one second and then turns off the piece's collider and the Scene3LeatherCollider
 * component and BoxCollider on "leathercollider". It then shows the matching hanger ("hanger" to
 * "hanger (4)") and makes it animated and collidable. For the second to fifth pieces,
 * "hangercollider" is also moved to the exact local coordinates that Scene3HangerCollider tweens
 * the matching hanger to, so the two scripts' numbers must be kept in step.
 */
using UnityEngine;
using System.Collections;
public class Scene3LeatherCollider: MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {		
	}
	/// <summary>
	/// As in the hanger script, the entering object's name picks the branch, and any other object
	/// is ignored. The tween starts at once, but every other change waits in the coroutine. The
	/// leather's own collider therefore stays on for the full second of its move.
	/// </summary>
	void OnTriggerEnter(Collider Other)
	{
		if (Other.gameObject.transform.name == "leather (10)")
		{
			// Local target for the first piece: x 3.93, y 1.79, reached after one second with
			// bounce easing.
			iTween.MoveTo(GameObject.Find("leather (10)"),iTween.Hash("position",new Vector3(3.93f,1.79f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			StartCoroutine(hanger1());
		}
		else if (Other.gameObject.transform.name == "leather (11)")
		{
			iTween.MoveTo(GameObject.Find("leather (11)"),iTween.Hash("position",new Vector3(1.87f,1.32f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			StartCoroutine(hanger2());
		}
		else if (Other.gameObject.transform.name == "leather (12)")
		{
			iTween.MoveTo(GameObject.Find("leather (12)"),iTween.Hash("position",new Vector3(-0.06f,1.17f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			StartCoroutine(hanger3());
		}
		else if (Other.gameObject.transform.name == "leather (13)")
		{
			iTween.MoveTo(GameObject.Find("leather (13)"),iTween.Hash("position",new Vector3(-2.03f,1.3f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			StartCoroutine(hanger4());
		}
		else if (Other.gameObject.transform.name == "leather (14)")
		{
			iTween.MoveTo(GameObject.Find("leather (14)"),iTween.Hash("position",new Vector3(-3.86f,1.73f,0),"time",1f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			StartCoroutine(hanger5());
		}


	}
	/// <summary>
	/// Unlike the other four, this coroutine does not move "hangercollider", so for the first
	/// hanger that object stays wherever it already is.
	/// </summary>
	IEnumerator hanger1()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (10)").GetComponent<BoxCollider> ().enabled = false;	
		// With its BoxCollider off, "leathercollider" raises no trigger events, so no further
		// leather placement can go through it while that collider stays disabled.
		GameObject.Find("leathercollider").GetComponent<Scene3LeatherCollider>().enabled = false;
		GameObject.Find("leathercollider").GetComponent<BoxCollider>().enabled = false;

		// Renderer, Animator and BoxCollider are enabled together, so the hanger appears, animates
		// and can raise trigger contacts from the same frame.
		GameObject.Find("hanger").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hanger").GetComponent<Animator>().enabled = true;
		GameObject.Find("hanger").GetComponent<BoxCollider>().enabled = true;
	}
	IEnumerator hanger2()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (11)").GetComponent<BoxCollider> ().enabled = false;	
		GameObject.Find("leathercollider").GetComponent<Scene3LeatherCollider>().enabled = false;
		GameObject.Find("leathercollider").GetComponent<BoxCollider>().enabled = false;
			// The zero duration makes this a jump rather than a visible move. The point (1.84,
			// 2.04) equals the target Scene3HangerCollider gives "hanger (1)"; changing one value
			// without the other puts the two spots apart.
			iTween.MoveTo(GameObject.Find("hangercollider"),iTween.Hash("position",new Vector3(1.84f,2.04f,0),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

		GameObject.Find("hanger (1)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hanger (1)").GetComponent<Animator>().enabled = true;
		GameObject.Find("hanger (1)").GetComponent<BoxCollider>().enabled = true;
	}
	IEnumerator hanger3()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (12)").GetComponent<BoxCollider> ().enabled = false;	
		GameObject.Find("leathercollider").GetComponent<Scene3LeatherCollider>().enabled = false;
		GameObject.Find("leathercollider").GetComponent<BoxCollider>().enabled = false;
			// Same pairing: (-0.02, 1.71) is the local target for "hanger (2)" in
			// Scene3HangerCollider.
			iTween.MoveTo(GameObject.Find("hangercollider"),iTween.Hash("position",new Vector3(-0.02f,1.71f,0),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));

		GameObject.Find("hanger (2)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hanger (2)").GetComponent<Animator>().enabled = true;
		GameObject.Find("hanger (2)").GetComponent<BoxCollider>().enabled = true;
	}
	IEnumerator hanger4()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (13)").GetComponent<BoxCollider> ().enabled = false;	
		GameObject.Find("leathercollider").GetComponent<Scene3LeatherCollider>().enabled = false;
		GameObject.Find("leathercollider").GetComponent<BoxCollider>().enabled = false;
			// Same pairing: (-1.95, 1.84) matches the target for "hanger (3)".
			iTween.MoveTo(GameObject.Find("hangercollider"),iTween.Hash("position",new Vector3(-1.95f,1.84f,0),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find("hanger (3)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hanger (3)").GetComponent<Animator>().enabled = true;
		GameObject.Find("hanger (3)").GetComponent<BoxCollider>().enabled = true;
	}
	IEnumerator hanger5()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("leather (14)").GetComponent<BoxCollider> ().enabled = false;	
		GameObject.Find("leathercollider").GetComponent<Scene3LeatherCollider>().enabled = false;
		GameObject.Find("leathercollider").GetComponent<BoxCollider>().enabled = false;
			// Same pairing: (-3.94, 2.24) matches the target for "hanger (4)", the last hanger.
			iTween.MoveTo(GameObject.Find("hangercollider"),iTween.Hash("position",new Vector3(-3.94f,2.24f,0),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find("hanger (4)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hanger (4)").GetComponent<Animator>().enabled = true;
		GameObject.Find("hanger (4)").GetComponent<BoxCollider>().enabled = true;
	}
}
