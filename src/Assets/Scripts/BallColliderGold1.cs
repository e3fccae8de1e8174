/*
 * Runs the gold reveal on the "balk" balls for trigger entries by an object named "3". The second
 * entry hides balls 2 to 5 balk and shows "ball (1)balk" at alpha 100, without resetting the other
 * balls' colors. The third and fourth entries raise that alpha to 150 and 200. The fifth makes the
 * ball opaque, deactivates paint3 and plays the star particles, then activates next after two
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class BallColliderGold1 : MonoBehaviour {
	/// <summary>
	/// Starts at 0, so the first entry shows nothing new.
	/// </summary>
	int count;
	public GameObject paint1;
	public GameObject paint2;
	public GameObject paint3;
	public GameObject paint4;
	public GameObject paint5;
	public GameObject next;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider Other){
		//ONTRIGGERENTER METHOD WHICH IS RETURN A VOID
		if(Other.gameObject.transform.name == "3"){
			count++;	
			// Counts above 5 match no branch, so the coroutine starts once.
			if(count==2){
				GameObject.Find("ball (2)balk").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ball (3)balk").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ball (4)balk").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ball (5)balk").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ball (1)balk").GetComponent<SpriteRenderer>().enabled = true;

				GameObject.Find("ball (1)balk").GetComponent<Renderer>().material.color = new Color32 (255,255,255,100);
				}
			if(count==3){
				GameObject.Find("ball (1)balk").GetComponent<Renderer>().material.color = new Color32 (255,255,255,150);
			}
			if(count==4){
				GameObject.Find("ball (1)balk").GetComponent<Renderer>().material.color = new Color32 (255,255,255,200);
			}
			if(count==5){
				GameObject.Find("ball (1)balk").GetComponent<Renderer>().material.color = new Color32 (255,255,255,255);
				paint3.SetActive(false);
				GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
				StartCoroutine(nextbtn());
				}
		}    
	}
	/// <summary>
	/// Waits two seconds of scaled game time before activating next.
	/// </summary>
	IEnumerator nextbtn(){
		yield return new WaitForSeconds(2);
		next.SetActive (true);
	}
}
