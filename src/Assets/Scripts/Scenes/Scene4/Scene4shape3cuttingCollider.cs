/*
 * Drives a cutting line made of segments, each carrying this script, that react when the object
 * named "cuttershape4" enters their trigger. A cut segment hides its own sprite, shows a matching
 * "linedull" sprite at low opacity, and switches on the next segment's BoxCollider, so the cut
 * moves along the chain from lineShape2 through lineShape2(20). The last segment ends the step. It
 * swaps the leather sprites, turns off the cutter's sprite and colliders, and starts a coroutine.
 * Half a second later the coroutine replaces the tool buttons with the next button and plays a
 * particle effect. Every object is reached through GameObject.Find, so scene names must match
 * these strings exactly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One instance sits on each segment, and the class picks its branch from the name of the object it
/// is attached to. Start and Update are empty, so all work happens in the trigger callback and the
/// coroutine.
/// </summary>
public class Scene4shape3cuttingCollider : MonoBehaviour {

	// Use this for initialization
	void Start () {
		

	}
	
	// Update is called once per frame
	void Update () {

		
	}

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger. A disabled BoxCollider
	/// raises no such call, which is why the chain advances by enabling colliders one segment
	/// ahead.
	/// </summary>
	void OnTriggerEnter(Collider Other){

		// Only the cutter object counts. It is matched by name rather than by tag or layer, and
		// any other collider that enters is ignored.
		if(Other.gameObject.transform.name == "cuttershape4")
		{

			
			// Each branch for lineShape2(n) hides that segment, shows linedullshape2(n) faintly,
			// and enables the collider of segment n+1. For example, with n = 3 the cut leaves
			// segment (3) faint and arms segment (4). A name that matches no branch does nothing.
			if(gameObject.transform.name == "lineShape2")
			{

			GameObject.Find("lineShape2").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2").GetComponent<SpriteRenderer>().enabled = true;

			// Alpha 50 out of 255 draws the dull line at about 20 percent opacity, with red, green
			// and blue at full value.
			GameObject.Find("linedullshape2").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			// Only the next segment is armed here, so segment (1) cannot react until this first
			// segment has been cut. This keeps the cut in order, provided the later colliders
			// start disabled in the scene.
			GameObject.Find("lineShape2(1)").GetComponent<BoxCollider>().enabled  = true;


			}

			else if(gameObject.transform.name == "lineShape2(1)")
			{
			GameObject.Find("lineShape2(1)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(1)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(1)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(2)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(2)")
			{
			GameObject.Find("lineShape2(2)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(2)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(2)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(3)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(3)")
			{
			GameObject.Find("lineShape2(3)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(3)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(3)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(4)").GetComponent<BoxCollider>().enabled  = true;
		
			}

			else if(gameObject.transform.name == "lineShape2(4)")
			{
			GameObject.Find("lineShape2(4)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(4)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(4)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(5)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(5)")
			{
			GameObject.Find("lineShape2(5)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(5)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(5)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(6)").GetComponent<BoxCollider>().enabled  = true;
		
			}

			else if(gameObject.transform.name == "lineShape2(6)")
			{
			GameObject.Find("lineShape2(6)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(6)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(6)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(7)").GetComponent<BoxCollider>().enabled  = true;
		
			}

			else if(gameObject.transform.name == "lineShape2(7)")
			{
			GameObject.Find("lineShape2(7)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(7)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(7)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(8)").GetComponent<BoxCollider>().enabled  = true;
		
			}

			    else if(gameObject.transform.name == "lineShape2(8)")
			{
			GameObject.Find("lineShape2(8)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(8)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(8)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(9)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(9)")
			{
			GameObject.Find("lineShape2(9)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(9)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(9)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(10)").GetComponent<BoxCollider>().enabled  = true;
		
			}

			else if(gameObject.transform.name == "lineShape2(10)")
			{
			GameObject.Find("lineShape2(10)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(10)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(10)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(11)").GetComponent<BoxCollider>().enabled  = true;
		
			}

			else if(gameObject.transform.name == "lineShape2(11)")
			{
			GameObject.Find("lineShape2(11)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(11)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(11)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(12)").GetComponent<BoxCollider>().enabled  = true;
		
			}

			else if(gameObject.transform.name == "lineShape2(12)")
			{
			GameObject.Find("lineShape2(12)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(12)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(12)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(13)").GetComponent<BoxCollider>().enabled  = true;
		
			}

			else if(gameObject.transform.name == "lineShape2(13)")
			{
			GameObject.Find("lineShape2(13)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(13)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(13)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(14)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(14)")
			{
			GameObject.Find("lineShape2(14)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(14)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(14)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(15)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(15)")
			{
			GameObject.Find("lineShape2(15)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(15)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(15)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(16)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(16)")
			{
			GameObject.Find("lineShape2(16)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullShape2(16)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullShape2(16)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(17)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(17)")
			{
			GameObject.Find("lineShape2(17)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(17)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(17)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(18)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(18)")
			{
			GameObject.Find("lineShape2(18)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(18)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(18)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(19)").GetComponent<BoxCollider>().enabled  = true;
		
			}

				else if(gameObject.transform.name == "lineShape2(19)")
			{
			GameObject.Find("lineShape2(19)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(19)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(19)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);

			GameObject.Find("lineShape2(20)").GetComponent<BoxCollider>().enabled  = true;
		
			}


				else if(gameObject.transform.name == "lineShape2(20)")
			{
			// Segment (20) is the last in the chain. It shows its dull line like the others, but
			// arms no further segment and instead closes the cutting step.
			GameObject.Find("lineShape2(20)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("linedullshape2(20)").GetComponent<SpriteRenderer>().enabled = true;
		
			GameObject.Find("linedullshape2(20)").GetComponent<Renderer>().material.color  = new Color32(255, 255, 255, 50);


			// The leather sprites shown while cutting are hidden here, and leather5, enabled
			// below, is shown in their place.
			GameObject.Find("leather1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("leather2").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("leather4").GetComponent<SpriteRenderer>().enabled = false;

			// The cutting sprite and collider on cuttercuttingShape4 are switched off, so that
			// object disappears and can produce no more trigger hits.
			GameObject.Find("cuttercuttingShape4").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("cuttercuttingShape4").GetComponent<BoxCollider>().enabled = false;

			// Disabling the collider on cuttershape4 itself stops it entering segment triggers, so
			// this closing block is not reached again by that cutter.
			GameObject.Find("cuttershape4").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("leather5").GetComponent<SpriteRenderer>().enabled = true;

			// The coroutine runs on this MonoBehaviour, so it stops if this object is disabled or
			// destroyed before the delay ends, and the button swap would then not happen.
			StartCoroutine(buttonnext());

		
			}

		}

	}

	/// <summary>
	/// After a short wait, turns off the cutter and chalk buttons and turns on the next1 button,
	/// each on the same three components.
	/// </summary>
	IEnumerator buttonnext(){
		
		// WaitForSeconds uses scaled time, so a Time.timeScale of 0 would hold the button swap
		// until time runs again.
		yield return new WaitForSeconds(.5f);

			// Each button is switched off on three components: tk2dButton, Animator and
			// SpriteRenderer. Hiding only the sprite would leave the other two enabled.
			GameObject.Find("cutterbtn (4)").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("cutterbtn (4)").GetComponent<Animator>().enabled = false;
			GameObject.Find("cutterbtn (4)").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("chalkbtn (3)").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("chalkbtn (3)").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("chalkbtn (3)").GetComponent<Animator>().enabled = false;

			// next1 gets the reverse treatment on the same three components, so it appears,
			// animates and has its tk2dButton enabled.
			GameObject.Find("next1").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("next1").GetComponent<Animator>().enabled = true;
			GameObject.Find("next1").GetComponent<tk2dButton>().enabled = true;

			// Play starts the star particle system as the closing cue. An object with this exact
			// name and a ParticleSystem must be present in the scene when the delay ends.
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
		
	}

}
