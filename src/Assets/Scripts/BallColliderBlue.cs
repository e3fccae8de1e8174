/*
 * Turns repeated trigger entries by an object named "2" into a staged reveal of "ball (2)". Each
 * entry raises count; the second shows that ball's sprite at low alpha and hides balls 1, 3, 4 and
 * 5 after setting them to opaque white, and the third and fourth raise its alpha. The fifth makes
 * it opaque, deactivates paint2, plays the star particles and enables the tk2dButton and Animator
 * on "blackgridbutton". Every step looks objects up by exact name with GameObject.Find, so
 * renaming a scene object breaks that step.
 */
using UnityEngine;

public class BallColliderBlue : MonoBehaviour {
	/// <summary>
	/// Entries by the object named "2" so far. It starts at 0, so the first entry only reaches 1
	/// and changes nothing on screen.
	/// </summary>
	int count;
	public GameObject paint1;
	public GameObject paint2;
	public GameObject paint3;
	public GameObject paint4;
	public GameObject paint5;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider Other){
		//ONTRIGGERENTER METHOD WHICH IS RETURN A VOID
		if(Other.gameObject.transform.name == "2"){
			count++;	
			// Counts above 5 match no branch, so the completion steps at 5 run once.
			if(count==2){
				GameObject.Find("ball (1)").GetComponent<Renderer>().material.color = new Color32 (255,255,255,255);
				GameObject.Find("ball (3)").GetComponent<Renderer>().material.color = new Color32 (255,255,255,255);
				GameObject.Find("ball (4)").GetComponent<Renderer>().material.color = new Color32 (255,255,255,255);
				GameObject.Find("ball (5)").GetComponent<Renderer>().material.color = new Color32 (255,255,255,255);

				GameObject.Find("ball (1)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ball (3)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ball (4)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ball (5)").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("ball (2)").GetComponent<SpriteRenderer>().enabled = true;

				// Alpha 100 of 255 is about 39% opacity; the later steps go to 150, 200 and then
				// 255.
				GameObject.Find("ball (2)").GetComponent<Renderer>().material.color = new Color32 (255,255,255,100);
				}
			if(count==3){
				GameObject.Find("ball (2)").GetComponent<Renderer>().material.color = new Color32 (255,255,255,150);
			}
			if(count==4){
				GameObject.Find("ball (2)").GetComponent<Renderer>().material.color = new Color32 (255,255,255,200);
			}
			if(count==5){
				GameObject.Find("ball (2)").GetComponent<Renderer>().material.color = new Color32 (255,255,255,255);
				paint2.SetActive(false);
				GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
				GameObject.Find("blackgridbutton").GetComponent<tk2dButton>().enabled=true;
				GameObject.Find("blackgridbutton").GetComponent<Animator>().enabled=true;
				}
		}    
	}
}
