/*
 * Runs the step-by-step cutting trace for the first shape. This component checks the name of the
 * object it sits on, covering segments line1 to line19. When the object named cuttershape1 enters
 * a segment's trigger, that segment's sprite is hidden, a partner segment is shown as a faint
 * white overlay, and the BoxCollider of the next numbered segment is switched on. Segments
 * therefore advance in numeric order, each step unlocking only the next one. Reaching line19 swaps
 * the leather sprite, shuts off the cutter's colliders and, half a second later, moves the active
 * button from the cutter to chalkbtn (1).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Scene4shape1cuttingCollider : MonoBehaviour
{
	/// <summary>
	/// Set in the Inspector; the trigger handler below reaches every object through GameObject.Find
	/// by name rather than through this reference.
	/// </summary>
	public GameObject linedull;
	// Use this for initialization
	void Start ()
	{}
	
	// Update is called once per frame
	void Update ()
	{}
    /// <summary>
    /// Unity calls this once each time another collider starts overlapping this trigger, which
    /// needs a Rigidbody on one of the two objects; staying inside a segment does not advance the
    /// trace further.
    /// </summary>
    private void OnTriggerEnter(Collider Other)
    {
        // Only the cutter tip counts, and the name comparison is exact and case-sensitive, so
        // renaming cuttershape1 in the scene stops every segment from reacting.
        if (Other.gameObject.transform.name == "cuttershape1")
        {
            // Each lineN branch hides lineN, shows the overlay whose index is one lower, and
            // enables the collider of line(N+1): line1 pairs with "line", line2 with "line (1)",
            // line3 with "line (2)". A name outside this chain matches no branch, and nothing
            // happens.
            if (gameObject.transform.name == "line1")
            {
                // GameObject.Find returns only active objects and gives null otherwise, so every
                // name used below must exist and be active in the scene, or the GetComponent call
                // throws.
                GameObject.Find("line1").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line").GetComponent<SpriteRenderer>().enabled = true;
                // The Color32 alpha of 50 out of 255 is about 20% opacity, which leaves a faint
                // white mark. Reading Renderer.material gives this renderer its own material
                // instance, so the tint changes only this overlay.
                GameObject.Find("line").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                // Enabling the next segment's collider is what lets the following trigger fire.
                // line1's own collider stays on, so re-entering it only repeats these same
                // assignments.
                GameObject.Find("line2").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line2")
            {
                GameObject.Find("line2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (1)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (1)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line3").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line3")
            {
                GameObject.Find("line3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (2)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (2)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line4").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line4")
            {
                GameObject.Find("line4").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (3)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (3)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line5").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line5")
            {
                GameObject.Find("line5").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (4)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (4)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line6").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line6")
            {
                GameObject.Find("line6").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (5)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (5)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line7").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line7")
            {
                GameObject.Find("line7").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (6)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (6)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line8").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line8")
            {
                GameObject.Find("line8").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (7)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (7)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line9").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line9")
            {
                GameObject.Find("line9").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (8)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (8)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line10").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line10")
            {
                GameObject.Find("line10").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (9)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (9)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line11").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line11")
            {
                GameObject.Find("line11").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (10)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (10)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line12").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line12")
            {
                GameObject.Find("line12").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (11)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (11)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line13").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line13")
            {
                GameObject.Find("line13").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (12)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (12)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line14").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line14")
            {
                GameObject.Find("line14").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (13)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (13)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line15").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line15")
            {
                GameObject.Find("line15").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (14)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (14)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line16").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line16")
            {
                GameObject.Find("line16").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (15)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (15)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line17").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line17")
            {
                GameObject.Find("line17").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (16)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (16)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line18").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line18")
            {
                GameObject.Find("line18").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (17)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (17)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);
                GameObject.Find("line19").GetComponent<BoxCollider>().enabled = true;
            }

            else if (gameObject.transform.name == "line19")
            {
                GameObject.Find("line19").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("line (18)").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("line (18)").GetComponent<Renderer>().material.color = new Color32(255, 255, 255, 50);

                // Swaps the uncut leather sprite for the cut one.
                GameObject.Find("leather1").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("leather2").GetComponent<SpriteRenderer>().enabled = true;

				// Hiding and disabling cuttercuttingShape1 and disabling the cuttershape1 collider
				// stop the cutter from triggering any segment again.
				GameObject.Find("cuttercuttingShape1").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("cuttercuttingShape1").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("cuttershape1").GetComponent<BoxCollider>().enabled = false;
                // The button swap runs 0.5 s later through a coroutine rather than in this frame.
                // The coroutine belongs to this component and stops if this object is deactivated
                // or destroyed before it finishes.
                StartCoroutine(buttonchalk());
            }
        }
    }
	/// <summary>
	/// WaitForSeconds counts scaled game time, so the swap never happens while Time.timeScale is 0.
	/// After the wait, it turns off the cutter's button input and animation, hides the chalk
	/// button, and shows chalkbtn (1) with its button and animation enabled.
	/// </summary>
	IEnumerator buttonchalk()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("cutter").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cutter").GetComponent<Animator>().enabled = false;
		GameObject.Find("chalkbtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("chalkbtn").GetComponent<SpriteRenderer>().enabled = false;
  		
  		// chalkbtn (1) must already be an active object with only these components turned off,
  		// because GameObject.Find cannot locate inactive objects.
  		GameObject.Find("chalkbtn (1)").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("chalkbtn (1)").GetComponent<tk2dButton>().enabled = true;
  		GameObject.Find("chalkbtn (1)").GetComponent<Animator>().enabled = true;
	}
}
