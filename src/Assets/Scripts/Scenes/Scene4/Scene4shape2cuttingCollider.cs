/*
 * When the object named "cuttershape2" enters a segment's trigger, that segment is marked done and
 * the next one along the path is unlocked. The segment is picked by the name of the GameObject
 * this component sits on: its sprite is hidden, a matching faded sprite is shown, and the next
 * segment's BoxCollider is enabled, so the segments respond in sequence. The last segment,
 * lineShape(18), unlocks nothing. Instead it swaps the leather sprites, switches off the cutter's
 * colliders and starts a coroutine that changes the active buttons half a second later. Every
 * object is found by exact name with GameObject.Find, so renaming any of them in the scene breaks
 * the chain.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The same component can sit on every segment, since each branch below compares this object's own
/// name, and only the matching branch runs.
/// </summary>
public class Scene4shape2cuttingCollider : MonoBehaviour {
	public GameObject linedull;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		/// <summary>
		/// Unity calls this when another collider enters this object's trigger collider. Any
		/// collider other than "cuttershape2" is ignored.
		/// </summary>
		void OnTriggerEnter(Collider Other){
		if(Other.gameObject.transform.name == "cuttershape2")
		{
			// First segment. It hides its own sprite, shows "lineShapeDull1" and enables
			// lineShape(1)'s collider. If that collider starts disabled, lineShape(1) cannot react
			// until this segment has been crossed.
			if(gameObject.transform.name == "lineShape1")
			{
			GameObject.Find("lineShape1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull1").GetComponent<SpriteRenderer>().enabled=true;
			// Alpha 50 out of 255 tints the faded sprite white at about 20% opacity. Reading
			// Renderer.material gives this renderer its own material instance, so other objects
			// sharing the material keep their colour.
			GameObject.Find("lineShapeDull1").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(1)").GetComponent<BoxCollider>().enabled=true;
			}

			// Example: the cutter entering lineShape(1) hides lineShape(1), shows
			// lineShapeDull(11) at low alpha and enables lineShape(2)'s collider. Each later
			// branch repeats this with the index raised by one.
			if(gameObject.transform.name == "lineShape(1)")
			{
			GameObject.Find("lineShape(1)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(11)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(11)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(2)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(2)")
			{
			GameObject.Find("lineShape(2)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(21)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(21)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(3)").GetComponent<BoxCollider>().enabled=true;
			}
			if(gameObject.transform.name == "lineShape(3)")
			{
			GameObject.Find("lineShape(3)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(31)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(31)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(4)").GetComponent<BoxCollider>().enabled=true;
			}
			if(gameObject.transform.name == "lineShape(4)")
			{
			GameObject.Find("lineShape(4)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(41)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(41)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(5)").GetComponent<BoxCollider>().enabled=true;
			}
			if(gameObject.transform.name == "lineShape(5)")
			{
			GameObject.Find("lineShape(5)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(51)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(51)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(6)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(6)")
			{
			GameObject.Find("lineShape(6)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(61)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(61)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(7)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(7)")
			{
			GameObject.Find("lineShape(7)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(71)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(71)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(8)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(8)")
			{
			GameObject.Find("lineShape(8)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(81)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(81)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(9)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(9)")
			{
			GameObject.Find("lineShape(9)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(91)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(91)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(10)").GetComponent<BoxCollider>().enabled=true;
			}

			// From index 10 onward the faded sprite names follow a different pattern: (100),
			// (111), (122) and so on. These exact names must exist in the scene, or Find returns
			// null and the call that follows throws.
			if(gameObject.transform.name == "lineShape(10)")
			{
			GameObject.Find("lineShape(10)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(100)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(100)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(11)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(11)")
			{
			GameObject.Find("lineShape(11)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(111)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(111)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(12)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(12)")
			{
			GameObject.Find("lineShape(12)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(122)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(122)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(13)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(13)")
			{
			GameObject.Find("lineShape(13)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(133)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(133)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(14)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(14)")
			{
			GameObject.Find("lineShape(14)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(144)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(144)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(15)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(15)")
			{
			GameObject.Find("lineShape(15)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(155)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(155)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(16)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(16)")
			{
			GameObject.Find("lineShape(16)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(166)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(166)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(17)").GetComponent<BoxCollider>().enabled=true;
			}

			if(gameObject.transform.name == "lineShape(17)")
			{
			GameObject.Find("lineShape(17)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(177)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(177)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);
			GameObject.Find("lineShape(18)").GetComponent<BoxCollider>().enabled=true;
			}
			// Final segment. After its faded sprite appears, no further segment collider is
			// enabled, and the cut is finished instead.
			if(gameObject.transform.name == "lineShape(18)")
			{
			GameObject.Find("lineShape(18)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("lineShapeDull(188)").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("lineShapeDull(188)").GetComponent<Renderer>().material.color = new Color32(255,255,255,50);

			// Once this block has run, leather1 and leather2 are hidden and leather3 is shown, all
			// within the same frame.
			GameObject.Find("leather1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("leather2").GetComponent<SpriteRenderer>().enabled=true;
				
				// Disabling the cutting sprite's collider and the "cuttershape2" collider stops
				// this method from firing again for any segment.
				GameObject.Find("cuttercuttingShape2").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("cuttercuttingShape2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("cuttershape2").GetComponent<BoxCollider>().enabled=false;

				GameObject.Find("leather2").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("leather3").GetComponent<SpriteRenderer>().enabled=true;

				// The button changes are deferred to a coroutine, so this frame's sprite changes
				// appear before the controls switch.
				StartCoroutine(buttonchalk());

			}	
		}


	}
	
	/// <summary>
	/// Runs once, started from the final segment's branch. After a short delay it turns off the
	/// cutter and the first chalk controls and turns on the next chalk button.
	/// </summary>
	IEnumerator buttonchalk(){
		
		// This pauses for half a second of scaled game time. If Time.timeScale is zero, the
		// coroutine does not resume.
		yield return new WaitForSeconds(0.5f);

		// Disabling the tk2dButton stops the cutter from responding to input, and disabling its
		// Animator freezes it on its current pose.
		GameObject.Find("cutter").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cutter").GetComponent<Animator>().enabled=false;


		// The first chalk button is made both hidden and inactive.
		GameObject.Find("chalkbtn").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("chalkbtn").GetComponent<SpriteRenderer>().enabled=false;

		// "chalkbtn (1)" is hidden, made unclickable and has its animation stopped.
		GameObject.Find("chalkbtn (1)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("chalkbtn (1)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("chalkbtn (1)").GetComponent<Animator>().enabled=false;
		
		// "chalkbtn (2)" becomes visible, clickable and animated, so it is the only chalk control
		// left enabled here.
		GameObject.Find("chalkbtn (2)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("chalkbtn (2)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("chalkbtn (2)").GetComponent<Animator>().enabled=true;
		
		// "cutterbtn (2)" stays visible, but its button and Animator are disabled, so it shows
		// without reacting or animating.
		GameObject.Find("cutterbtn (2)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cutterbtn (2)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cutterbtn (2)").GetComponent<Animator>().enabled=false;
	
	}
}
