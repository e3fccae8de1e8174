/*
 * Reveals a traced outline one segment at a time. The component branches on the name of the object
 * it is attached to, covering "line" and "line (1)" to "line (18)"; the name of the entering
 * object only acts as a gate. Contact with "chalk (2)" at target k shows the drawn sprite
 * "line{k+1}" and turns on the renderer and collider of the next target "line (k+1)", so each
 * target only arms the one after it. The last target instead shows "line19", deactivates the Chalk
 * object, and moves the enabled tk2dButton and Animator from "chalkbtn" to "cutter". One second
 * later it turns off the colliders of all nineteen targets.
 */
using UnityEngine;
using System.Collections;
public class Scene4shape1Collider: MonoBehaviour {

	/// <summary>
	/// Deactivated when the last target is reached. It must be assigned in the Inspector before
	/// then, or the final branch throws on a null reference.
	/// </summary>
	public GameObject Chalk;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {		
	}
	/// <summary>
	/// Only an entering object named "chalk (2)" counts, and a host object whose name is not in the
	/// chain does nothing. For example, on "line (3)" a chalk contact shows "line4" and enables the
	/// renderer and collider of "line (4)". That target then handles the next contact if it carries
	/// this component.
	/// </summary>
	void OnTriggerEnter(Collider Other)
	{
		if (Other.gameObject.transform.name == "chalk (2)")
		{
			// The first target has no number, so it counts as k = 0: its drawn piece is "line1"
			// and its successor is "line (1)". From here on, target "line (k)" shows "line{k+1}"
			// and arms "line (k+1)".
			if (gameObject.transform.name == "line")
			{
				// A repeat contact on a target already passed only sets the same flags to true
				// again, so it changes nothing in these non-final branches.
				GameObject.Find("line1").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (1)").GetComponent<SpriteRenderer>().enabled = true;
							// Turning on the next target's BoxCollider is what lets the chalk
							// trigger it. Without this line, the chain stops here.
							GameObject.Find("line (1)").GetComponent<BoxCollider>().enabled = true;



			}
				else if (gameObject.transform.name == "line (1)")
			{
				GameObject.Find("line2").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (2)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (2)").GetComponent<BoxCollider>().enabled = true;


			}
				else if (gameObject.transform.name == "line (2)")
			{
				GameObject.Find("line3").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (3)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (3)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (3)")
			{
				GameObject.Find("line4").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (4)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (4)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (4)")
			{
				GameObject.Find("line5").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (5)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (5)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (5)")
			{
				GameObject.Find("line6").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (6)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (6)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (6)")
			{
				GameObject.Find("line7").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (7)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (7)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (7)")
			{
				GameObject.Find("line8").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (8)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (8)").GetComponent<BoxCollider>().enabled = true;

			}
			else if (gameObject.transform.name == "line (8)")
			{
				GameObject.Find("line9").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (9)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (9)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (9)")
			{
				GameObject.Find("line10").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (10)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (10)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (10)")
			{
				GameObject.Find("line11").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (11)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (11)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (11)")
			{
				GameObject.Find("line12").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (12)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (12)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (12)")
			{
				GameObject.Find("line13").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (13)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (13)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (13)")
			{
				GameObject.Find("line14").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (14)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (14)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (14)")
			{
				GameObject.Find("line15").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (15)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (15)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (15)")
			{
				GameObject.Find("line16").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (16)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (16)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (16)")
			{
				GameObject.Find("line17").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (17)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (17)").GetComponent<BoxCollider>().enabled = true;

			}
				else if (gameObject.transform.name == "line (17)")
			{
				GameObject.Find("line18").GetComponent<SpriteRenderer>().enabled = true;
					GameObject.Find("line (18)").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("line (18)").GetComponent<BoxCollider>().enabled = true;

			}
			else if (gameObject.transform.name == "line (18)")
			{
				// "line (18)" has no successor, so instead of arming another target it ends the
				// chalk step and hands over to the cutter.
				GameObject.Find("line19").GetComponent<SpriteRenderer>().enabled = true;
					// Deactivating Chalk also stops GameObject.Find from locating it by name
					// afterwards, so any later use has to go through this field.
					Chalk.SetActive(false);
				// Turns off the chalk button's tk2dButton and Animator, then turns on the same two
				// components on "cutter". Only one of the two stays clickable and animated.
				GameObject.Find("chalkbtn").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("chalkbtn").GetComponent<Animator>().enabled = false;
				GameObject.Find("cutter").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find("cutter").GetComponent<Animator>().enabled = true;
				// The coroutine runs on this component. It is cut off if this object is
				// deactivated during the next second, which would leave the target colliders on.
				StartCoroutine(allboxcolliderfalse());
			}
		}
	}
	/// <summary>
	/// After one second, turns off the BoxCollider on each target from "line" to "line (18)", so no
	/// later chalk contact can re-run any branch, including the final one. Every name must still
	/// resolve to an active object, because GameObject.Find returns null otherwise and the chained
	/// call throws, leaving the remaining colliders on.
	/// </summary>
	IEnumerator allboxcolliderfalse()
	{
		yield return new WaitForSeconds(1);

				GameObject.Find("line").GetComponent<BoxCollider>().enabled = false;
					
				GameObject.Find("line (1)").GetComponent<BoxCollider>().enabled = false;

				
		GameObject.Find("line (2)").GetComponent<BoxCollider>().enabled = false;


				
					
				GameObject.Find("line (3)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (4)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (5)").GetComponent<BoxCollider>().enabled = false;

				
				GameObject.Find("line (6)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (7)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (8)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (9)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (10)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (11)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (12)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (13)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (14)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (15)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (16)").GetComponent<BoxCollider>().enabled = false;

					
				GameObject.Find("line (17)").GetComponent<BoxCollider>().enabled = false;

					
				// The host target's own collider goes last; disabling it does not stop this
				// coroutine, which is already at its end.
				GameObject.Find("line (18)").GetComponent<BoxCollider>().enabled = false;

				
				
	}

}
