/*
 * Drives a chalk-drawing sequence along a chain of dull line segments. When the object named
 * Chalk4rdShape enters one segment's trigger, that segment shows its matching bright line sprite
 * and switches on the sprite and collider of the next dull segment, so each hit opens the next
 * one. Every segment carries this same script and picks its branch by its own object name. When
 * the last segment, linedullshape2(20), is reached, the chalk and several buttons are turned off
 * and cutterbtn (4) is turned on. A coroutine then disables the colliders of the line objects one
 * second later. Every object is looked up by its exact name through GameObject.Find at the moment
 * of the hit.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Attached to each dull segment and holds no fields. Progress exists only in which renderers and
/// colliders are currently enabled in the scene.
/// </summary>
public class Scene4shape3Collider : MonoBehaviour {
	
	/// <summary>
	/// Start and Update are empty. The script acts only through the physics trigger callback below.
	/// </summary>
	void Start () {
	
	}

	void Update () {
	
	}

	/// <summary>
	/// Unity calls this when another collider enters this object's collider. That requires at least
	/// one of the two colliders to be a trigger and a Rigidbody on one side. Other is the entering
	/// collider.
	/// </summary>
	void OnTriggerEnter (Collider Other)
	{

		// Any other entering object is ignored. The name must match exactly, including case.
		if (Other.gameObject.transform.name == "Chalk4rdShape") {

			// The ifs are not chained with else, but an object has only one name, so at most one
			// branch runs per hit. For example, a hit on linedullshape2(3) shows lineShape2(3) and
			// arms linedullshape2(4).
			if (gameObject.transform.name == "linedullshape2") {

				// GameObject.Find returns only active objects, so the bright line and the next
				// dull segment must stay active in the hierarchy with only their components
				// disabled. If a name is missing or inactive, GetComponent is called on null and
				// throws.
				GameObject.Find ("lineShape2").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(1)").GetComponent<SpriteRenderer> ().enabled = true;
				// Enabling the collider is what lets the next segment receive its own
				// OnTriggerEnter. Showing its sprite alone would not advance the chain.
				GameObject.Find ("linedullshape2(1)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(1)") {

				GameObject.Find ("lineShape2(1)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(2)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(2)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(2)") {

				GameObject.Find ("lineShape2(2)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(3)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(3)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(3)") {

				GameObject.Find ("lineShape2(3)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(4)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(4)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(4)") {

				GameObject.Find ("lineShape2(4)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(5)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(5)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(5)") {

				GameObject.Find ("lineShape2(5)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(6)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(6)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(6)") {

				GameObject.Find ("lineShape2(6)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(7)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(7)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(7)") {

				GameObject.Find ("lineShape2(7)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(8)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(8)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(8)") {

				GameObject.Find ("lineShape2(8)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(9)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(9)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(9)") {

				GameObject.Find ("lineShape2(9)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(10)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(10)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(10)") {

				GameObject.Find ("lineShape2(10)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(11)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(11)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(11)") {

				GameObject.Find ("lineShape2(11)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(12)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(12)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(12)") {

				GameObject.Find ("lineShape2(12)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(13)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(13)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(13)") {

				GameObject.Find ("lineShape2(13)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(14)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(14)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(14)") {

				GameObject.Find ("lineShape2(14)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(15)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(15)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(15)") {

				GameObject.Find ("lineShape2(15)").GetComponent<SpriteRenderer> ().enabled = true;
				// This name and the one tested below both use a capital S. Both must match the
				// scene object exactly, or the chain stops after segment 15.
				GameObject.Find ("linedullShape2(16)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullShape2(16)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullShape2(16)") {

				GameObject.Find ("lineShape2(16)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(17)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(17)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(17)") {

				GameObject.Find ("lineShape2(17)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(18)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(18)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(18)") {

				GameObject.Find ("lineShape2(18)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(19)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(19)").GetComponent<BoxCollider> ().enabled = true;
			}

			if (gameObject.transform.name == "linedullshape2(19)") {

				GameObject.Find ("lineShape2(19)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(20)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("linedullshape2(20)").GetComponent<BoxCollider> ().enabled = true;
			}

			// This is the last segment, so there is no further segment to arm. Instead this branch
			// closes the drawing step and hands control to the next tool.
			if (gameObject.transform.name == "linedullshape2(20)") {

				GameObject.Find ("lineShape2(20)").GetComponent<SpriteRenderer> ().enabled = true;
			
				// Hides cutterbtn (3) and switches off its tk2dButton input and Animator.
				GameObject.Find ("cutterbtn (3)").GetComponent<SpriteRenderer> ().enabled = false;
                GameObject.Find ("cutterbtn (3)").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find ("cutterbtn (3)").GetComponent<Animator> ().enabled = false;

				GameObject.Find ("cutterbtn (3)").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find ("cutterbtn (3)").GetComponent<Animator> ().enabled = false;

				// chalkbtn (2) becomes hidden and inert. chalkbtn (3) stays visible below, but it
				// can no longer be pressed or animate.
				GameObject.Find ("chalkbtn (2)").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("chalkbtn (2)").GetComponent<tk2dButton> ().enabled = false;
                GameObject.Find ("chalkbtn (2)").GetComponent<Animator> ().enabled = false;

				GameObject.Find ("chalkbtn (3)").GetComponent<tk2dButton> ().enabled = false;
				GameObject.Find ("chalkbtn (3)").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("chalkbtn (3)").GetComponent<Animator> ().enabled = false;

				GameObject.Find ("chalk (4)").GetComponent<SpriteRenderer> ().enabled = true;
				// The net result for chalk (4) is a hidden sprite and no collider, because the
				// later assignment within the same call wins.
				GameObject.Find ("chalk (4)").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("chalk (4)").GetComponent<BoxCollider> ().enabled = false;


				//chalk4rdShape
				GameObject.Find ("Chalk4rdShape").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("Chalk4rdShape").GetComponent<SpriteRenderer> ().enabled = false;

				//cutter4th button hot
				GameObject.Find ("cutterbtn (4)").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find ("cutterbtn (4)").GetComponent<Animator> ().enabled = true;
				GameObject.Find ("cutterbtn (4)").GetComponent<SpriteRenderer> ().enabled = true;

				// The coroutine runs on this MonoBehaviour. If this object is deactivated or
				// destroyed before the second elapses, the delayed collider shutdown never
				// happens.
				StartCoroutine (allboxcolliderfalse ());
		
		}

		}

	}



	/// <summary>
	/// Waits one second, then disables the BoxColliders of line through line (18), nineteen objects
	/// in all, one lookup each.
	/// </summary>
	IEnumerator allboxcolliderfalse ()
	{
		// WaitForSeconds counts scaled time. While Time.timeScale is 0 the wait does not advance,
		// so the colliders stay on until time resumes.
		yield return new WaitForSeconds (1f);
		// Each named line object must exist and be active when the wait ends. The first failed
		// lookup throws, which ends the coroutine and leaves the remaining colliders enabled.
		GameObject.Find ("line").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (1)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (2)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (3)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (4)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (5)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (6)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (7)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (8)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (9)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (10)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (11)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (12)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (13)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (14)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (15)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (16)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (17)").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("line (18)").GetComponent<BoxCollider> ().enabled = false;
	}

}
