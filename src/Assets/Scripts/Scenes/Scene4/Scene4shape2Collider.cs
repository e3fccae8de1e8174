/*
 * Runs the chalk trace of the second shape. Each dull outline segment reacts when the object named
 * chalk (2ndC) enters its trigger: it reveals the matching bright lineShape piece and switches on
 * the sprite and BoxCollider of the next dull segment, so the outline is traced one segment at a
 * time in a fixed order. The chain runs from lineShapeDull1 to lineShapeDull(188). The last
 * segment deactivates Chalk2, and half a second later buttoncutter moves control from chalkbtn (1)
 * and the cutter to cutterbtn (2). This continues the button handoff where the first cutting
 * script leaves chalkbtn (1) enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Scene4shape2Collider : MonoBehaviour 
{
	/// <summary>
	/// Assigned in the Inspector and deactivated on the final segment; if it is left empty, that
	/// last step throws UnassignedReferenceException.
	/// </summary>
	public GameObject Chalk2;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	 /// <summary>
	 /// Unity calls this once each time another collider starts overlapping this trigger, so
	 /// lingering on a segment does not advance the chain.
	 /// </summary>
	 private void OnTriggerEnter(Collider Other)
   {
       // Only the chalk tool named exactly chalk (2ndC) advances the chain.
       if (Other.gameObject.transform.name =="chalk (2ndC)")
       {
       	// Dull segment names do not follow one step: after lineShapeDull1 come (11), (21) and so
       	// on to (91), then (100), then (111), (122) and so on to (188). Each branch reveals the
       	// lineShape with the small index, so lineShapeDull(31) reveals lineShape(3) and unlocks
       	// lineShapeDull(41), and lineShapeDull(100) reveals lineShape(10) and unlocks
       	// lineShapeDull(111). Renaming one side of a pair breaks the chain at that point.
       	if (gameObject.transform.name == "lineShapeDull1")
	       	{
	       		// The first segment reveals lineShape1, written without parentheses, which is a
	       		// different object from lineShape(1) revealed by the next branch.
	       		GameObject.Find("lineShapeDull1").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShape1").GetComponent<SpriteRenderer>().enabled = true;
	       		// Turning on the next segment's collider makes the following trigger reachable.
	       		// The current collider stays on, so re-entering it only repeats these assignments.
	       		GameObject.Find("lineShapeDull(11)").GetComponent<BoxCollider>().enabled = true;
	       		GameObject.Find("lineShapeDull(11)").GetComponent<SpriteRenderer>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(11)")
	       	{
	       		GameObject.Find("lineShape(1)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(21)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(21)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(21)")
	       	{
	       		GameObject.Find("lineShapeDull(21)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShape(2)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(31)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(31)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(31)")
	       	{
	       		GameObject.Find("lineShapeDull(31)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShape(3)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(41)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(41)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       		else if (gameObject.transform.name == "lineShapeDull(41)")
	       	{
	       		GameObject.Find("lineShapeDull(41)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShape(4)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(51)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(51)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(51)")
	       	{
	       		GameObject.Find("lineShape(5)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(61)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(61)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(61)")
	       	{
	       		GameObject.Find("lineShape(6)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(71)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(71)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(71)")
	       	{
	       		GameObject.Find("lineShape(7)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(81)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(81)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(81)")
	       	{
	       		GameObject.Find("lineShape(8)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(91)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(91)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(91)")
	       	{
	       		GameObject.Find("lineShape(9)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(100)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(100)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(100)")
	       	{
	       		GameObject.Find("lineShape(10)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(111)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(111)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(111)")
	       	{
	       		GameObject.Find("lineShape(11)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(122)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(122)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(122)")
	       	{
	       		GameObject.Find("lineShape(12)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(133)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(133)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(133)")
	       	{
	       		GameObject.Find("lineShape(13)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(144)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(144)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(144)")
	       	{
	       		GameObject.Find("lineShape(14)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(155)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(155)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(155)")
	       	{
	       		GameObject.Find("lineShape(15)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(166)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(166)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(166)")
	       	{
	       		GameObject.Find("lineShape(16)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(177)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(177)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(177)")
	       	{
	       		GameObject.Find("lineShape(17)").GetComponent<SpriteRenderer>().enabled = true;
	       		GameObject.Find("lineShapeDull(188)").GetComponent<SpriteRenderer>().enabled = true;	       		
	       		GameObject.Find("lineShapeDull(188)").GetComponent<BoxCollider>().enabled = true;
	       	}
	       	else if (gameObject.transform.name == "lineShapeDull(188)")
	       	{
	       		GameObject.Find("lineShape(18)").GetComponent<SpriteRenderer>().enabled = true;
	       		
	       		// Deactivating the chalk object ends tracing input; after this, GameObject.Find
	       		// can no longer locate it.
	       		Chalk2.SetActive(false);
	       		
	       		// Swaps the tool buttons after 0.5 s of scaled time. The coroutine belongs to this
	       		// component and stops if this object is deactivated before it finishes.
	       		StartCoroutine(buttoncutter());
	       	}
   		}
	 }
	 /// <summary>
	 /// Waits one second of scaled time, then disables the BoxColliders on the objects named line
	 /// and line (1), which are the faint overlays shown by the first shape's cutting triggers.
	 /// </summary>
	 IEnumerator allboxcolliderfalse()
	{
		yield return new WaitForSeconds(1f);
		GameObject.Find("line").GetComponent<BoxCollider>().enabled = false;
	    GameObject.Find("line (1)").GetComponent<BoxCollider>().enabled = false;
	}
		/// <summary>
		/// Continues the button handoff. After the first shape the cutter gave way to chalkbtn (1);
		/// here chalkbtn (1) gives way to cutterbtn (2).
		/// </summary>
		IEnumerator buttoncutter()
		{
			yield return new WaitForSeconds(0.5f);
			GameObject.Find("chalkbtn (1)").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("chalkbtn (1)").GetComponent<Animator>().enabled = false;
			
			GameObject.Find("cutter").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("cutter").GetComponent<Animator>().enabled = false;
			GameObject.Find("cutter").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("cutter").GetComponent<Animator>().enabled = false;
			// This handoff also hides the cutter's sprite, while the first shape's handoff only
			// turned off its button and animation.
			GameObject.Find("cutter").GetComponent<SpriteRenderer>().enabled = false;
			
			// cutterbtn (2) must be an active object with these components turned off, because
			// GameObject.Find skips inactive objects.
			GameObject.Find("cutterbtn (2)").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("cutterbtn (2)").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("cutterbtn (2)").GetComponent<Animator>().enabled = true;
		}
}
