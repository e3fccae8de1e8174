/*
 * Counts entries of an object named "1" into this trigger and stages a reveal from that count. The
 * second entry turns four "balk" balls opaque white, hides their sprites and shows "ball (3)balk"
 * partly transparent. The third and fourth entries raise its opacity. The fifth makes it opaque,
 * deactivates paint1, plays the star effect and starts a coroutine that later shows next.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BallColliderRed1 : MonoBehaviour {
	/// <summary>
	/// Entries by the object named "1". It is never reset, so each threshold below runs at most
	/// once.
	/// </summary>
	private int count;
	public GameObject paint1, paint2, paint3, paint4, paint5,next;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter (Collider Other) {
		if (Other.gameObject.transform.name == "1") { 
			count++;
			if (count==2) { 
				GameObject.Find ("ball (1)balk").GetComponent<Renderer>().material.color = new Color32(255,255,255,255);
				GameObject.Find ("ball (2)balk").GetComponent<Renderer>().material.color = new Color32(255,255,255,255);
				GameObject.Find ("ball (4)balk").GetComponent<Renderer>().material.color = new Color32(255,255,255,255);
				GameObject.Find ("ball (5)balk").GetComponent<Renderer>().material.color = new Color32(255,255,255,255);

				GameObject.Find ("ball (1)balk").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find ("ball (2)balk").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find ("ball (4)balk").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find ("ball (5)balk").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find ("ball (3)balk").GetComponent<SpriteRenderer>().enabled = true;
				// Alpha 100 of 255; entries three, four and five raise it to 150, 200 and 255.
				GameObject.Find ("ball (3)balk").GetComponent<Renderer>().material.color = new Color32(255,255,255,100);

			}
			if(count==3){ 
				GameObject.Find ("ball (3)balk").GetComponent<Renderer>().material.color = new Color32(255,255,255,150);
			}
			if(count==4){ 
				GameObject.Find ("ball (3)balk").GetComponent<Renderer>().material.color = new Color32(255,255,255,200);
			}
			if(count==5){ 
				GameObject.Find ("ball (3)balk").GetComponent<Renderer>().material.color = new Color32(255,255,255,255);
				paint1.SetActive(false);
				GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
				StartCoroutine (nextbtn ());
			}
		}
	}
	/// <summary>
	/// Waits two seconds of scaled game time before activating next.
	/// </summary>
	IEnumerator nextbtn(){
		yield return new WaitForSeconds (2f);
		next.SetActive (true);
	}
}
