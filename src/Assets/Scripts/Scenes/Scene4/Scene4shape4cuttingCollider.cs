/*
 * Advances a cutting sequence along a chain of line segments named lineShape3 and lineShape3(1)
 * through lineShape3(20), with a copy of this component on each segment, told apart by its
 * GameObject name. When the object named cuttershape3 enters a segment's trigger, that segment's
 * sprite is swapped for its faint linedull counterpart and the following segment's BoxCollider is
 * switched on. The segment lineShape3(20) ends the chain instead: it swaps the leather sprites,
 * turns off the cutter's sprite and colliders, and starts a half-second coroutine that moves
 * control from the cutter and chalk (2) buttons to chalk (3).
 */
using UnityEngine;
using System.Collections;

public class Scene4shape4cuttingCollider : MonoBehaviour
{
	public GameObject linedull;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

	}

	/// <summary>
	/// Runs on every 3D trigger contact; contacts from anything other than cuttershape3, or on an
	/// object whose name matches no branch, do nothing. Every branch looks objects up by name with
	/// GameObject.Find, which returns only active objects, so renaming or deactivating any segment,
	/// dull sprite or button makes Find return null and the GetComponent call on it throw.
	/// </summary>
	void OnTriggerEnter(Collider Other)

	{
		if(Other.gameObject.transform.name =="cuttershape3")
		{
			// The if/else-if ladder dispatches on this object's own name, so each segment runs
			// only its own step; adding a segment needs a new branch, and the previous branch must
			// enable its collider.
			if(gameObject.transform.name=="lineShape3")
			{	
				// This segment's own collider stays enabled, so the cutter passing through it
				// again just re-applies the same hide, show and enable values with no further
				// effect.
				GameObject.Find("lineShape3").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3").GetComponent<SpriteRenderer>().enabled=true;
				// Color32 alpha 50 of 255 is about 0.2, so the dull line shows as a faint
				// white-tinted trace. Reading .material gives this renderer its own material
				// instance, so the tint does not spread to other objects sharing that material.
				GameObject.Find("linedullshape3").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);
			
				// Enabling the next collider is what lets the cutter trigger the following step:
				// cutting lineShape3 enables lineShape3(1), and cutting that enables
				// lineShape3(2).
				GameObject.Find("lineShape3(1)").GetComponent<BoxCollider>().enabled=true;
				

			}
			
			
			else if(gameObject.transform.name=="lineShape3(1)")
			{
				// Naming switches from lineShape3 to a numbered suffix here, which counts up to
				// 20, giving 21 segments in all.
				GameObject.Find("lineShape3(1)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(1)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(1)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);
				

				
				GameObject.Find("lineShape3(2)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(2)")
			{
				GameObject.Find("lineShape3(2)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(2)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(2)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				GameObject.Find("lineShape3(3)").GetComponent<BoxCollider>().enabled=true;
				
				
			}
			
			else if(gameObject.transform.name=="lineShape3(3)")
			{
				GameObject.Find("lineShape3(3)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(3)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(3)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				GameObject.Find("lineShape3(4)").GetComponent<BoxCollider>().enabled=true;
			}
			
			
			else if(gameObject.transform.name=="lineShape3(4)")
			{
				GameObject.Find("lineShape3(4)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(4)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(4)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(5)").GetComponent<BoxCollider>().enabled=true;
				
			}

			
			else if(gameObject.transform.name=="lineShape3(5)")
			{
				GameObject.Find("lineShape3(5)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(5)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(5)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(6)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(6)")
			{
				GameObject.Find("lineShape3(6)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(6)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(6)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(7)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(7)")
			{
				GameObject.Find("lineShape3(7)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(7)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(7)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(8)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(8)")
			{
				GameObject.Find("lineShape3(8)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(8)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(8)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				// Branch n enables lineShape3(n+1); here segment 8 arms segment 9.
				GameObject.Find("lineShape3(9)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(9)")
			{
				GameObject.Find("lineShape3(9)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(9)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(9)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(10)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(10)")
			{
				GameObject.Find("lineShape3(10)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(10)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(10)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(11)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(11)")
			{
				GameObject.Find("lineShape3(11)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(11)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(11)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(12)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(12)")
			{
				GameObject.Find("lineShape3(12)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(12)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(12)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(13)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(13)")
			{
				GameObject.Find("lineShape3(13)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(13)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(13)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(14)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(14)")
			{
				GameObject.Find("lineShape3(14)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(14)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(14)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(15)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(15)")
			{
				GameObject.Find("lineShape3(15)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(15)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(15)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(16)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(16)")
			{
				GameObject.Find("lineShape3(16)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(16)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(16)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(17)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(17)")
			{
				GameObject.Find("lineShape3(17)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(17)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(17)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(18)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(18)")
			{
				GameObject.Find("lineShape3(18)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(18)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(18)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(19)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(19)")
			{
				GameObject.Find("lineShape3(19)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(19)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(19)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);

				
				GameObject.Find("lineShape3(20)").GetComponent<BoxCollider>().enabled=true;
				
			}
			
			else if(gameObject.transform.name=="lineShape3(20)")
			{
				// Last segment of the chain: it arms no further collider and finishes the cutting
				// stage instead.
				GameObject.Find("lineShape3(20)").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("linedullshape3(20)").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("linedullshape3(20)").GetComponent<Renderer>().material.color = new Color32 (255, 255, 255, 50);


				// Of the four leather sprites, only leather4 is left showing, whatever was visible
				// before.
				GameObject.Find("leather1").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("leather2").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("leather3").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("leather4").GetComponent<SpriteRenderer>().enabled=true;


				GameObject.Find("cuttercuttingShape3").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("cuttercuttingShape3").GetComponent<BoxCollider>().enabled=false;
				// With its BoxCollider off, cuttershape3 can no longer raise trigger contacts
				// through that collider on any segment.
				GameObject.Find("cuttershape3").GetComponent<BoxCollider>().enabled=false;


				// StartCoroutine ties the coroutine to this component, so deactivating or
				// destroying this segment's GameObject within the next 0.5 s would stop the button
				// swap.
				StartCoroutine(buttonchalk());
			
			}   


		}
			       
			
		}

	IEnumerator buttonchalk()
	{
		yield return new WaitForSeconds(0.5f);
		// cutterbtn (3) keeps its sprite visible; only its tk2dButton and Animator components are
		// disabled.
		GameObject.Find("cutterbtn (3)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cutterbtn (3)").GetComponent<Animator>().enabled=false;


		GameObject.Find("chalkbtn (2)").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("chalkbtn (2)").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("chalkbtn (2)").GetComponent<Animator>().enabled=false;
		// chalkbtn (3) gets all three components enabled, mirroring chalkbtn (2) above, so only
		// one of the two chalk buttons is active at the end.
		GameObject.Find("chalkbtn (3)").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("chalkbtn (3)").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("chalkbtn (3)").GetComponent<Animator>().enabled=true;

		
	}
}
