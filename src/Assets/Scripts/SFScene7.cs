/*
 * Runs a step-by-step mixing scene in which each player action unlocks the next one. Handle starts
 * the water fill in mixter, and the end of mixter enables the first leather piece. OnTriggerEnter
 * then moves the scene forward by the name of the object that touches this object's collider, so
 * the same handler covers three leather pieces, three bottles and the fripan1 object in a fixed
 * order. The showcolor coroutines run after a two second delay and each enables the collider of
 * the next bottle, and showcolor3 ends the bottle stage by enabling fripan1. Every object is
 * looked up by name with GameObject.Find, which returns only active objects, so each name must
 * match an active object at the moment it is looked up.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using UnityEngine.SceneManagement;


public class SFScene7 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Starts the water fill. Turning off the handle's tk2dButton before the coroutine starts means
	/// a second tap cannot start a second mixter that writes the same fill image.
	/// </summary>
	public  void Handle(){
	
		GameObject.Find ("handle").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("handle").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("WaterShower").GetComponent<ParticleSystem> ().Play ();
		StartCoroutine (mixter());
	}


	/// <summary>
	/// Raises the ImageWater fill from 0.01 to 1 in 100 steps. After that it stops the shower and
	/// enables the hand indicator and the first leather piece, which lets the trigger chain start.
	/// </summary>
	IEnumerator mixter(){
		float  fill_amount = 0.01f;
		// Trace: i = 0 writes 0.01 and i = 99 writes about 1.00 (float sums can drift slightly),
		// so the image is full when the loop ends.
		for (int i = 0; i < 100; i++) {
		
			GameObject.Find ("ImageWater").GetComponent<Image> ().fillAmount = fill_amount;
			fill_amount += 0.01f;
			// WaitForSeconds always waits until at least the next frame, so this tiny delay makes
			// it one step per frame, about 100 frames for the whole fill.
			yield return new WaitForSeconds (0.000000000000000000000002f);
		
		}
		// These steps come after the loop, so the leather cannot be dragged in until the water is
		// full.
		GameObject.Find ("WaterShower").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("hand-indicarion").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand-indicarion").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("leather").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("leather").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Dispatches on the exact name of the incoming object. Any other name does nothing. Each
	/// branch turns off the piece that arrived and enables the collider of the next piece, so only
	/// the expected object can fire the next branch.
	/// </summary>
	void OnTriggerEnter(Collider Other){

		if (Other.gameObject.transform.name == "leather") {
		
			// The arriving leather loses its animator, collider and sprite so that it cannot
			// trigger again. A separate copy, leather (3), is shown in its place.
			GameObject.Find ("leather").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("leather").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("leather").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("leather (3)").GetComponent<SpriteRenderer> ().enabled = true;
			// Tweens the copy to local (2.67, 0.41) over one second. leather (4) and leather (5)
			// use the same target, so the three copies end up at the same spot.
			iTween.MoveTo(GameObject.Find("leather (3)"),iTween.Hash("position",new Vector3(2.67f,0.41f,0f),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			// Enabling leather (1) here sets the order: leather, then leather (1), then leather
			// (2).
			GameObject.Find ("leather (1)").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("leather (1)").GetComponent<BoxCollider> ().enabled = true;

		} else if (Other.gameObject.transform.name == "leather (1)") {

			GameObject.Find ("leather (1)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("leather (1)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("leather (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("leather (4)").GetComponent<SpriteRenderer> ().enabled = true;
			iTween.MoveTo(GameObject.Find("leather (4)"),iTween.Hash("position",new Vector3(2.67f,0.41f,0f),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find ("leather (2)").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("leather (2)").GetComponent<BoxCollider> ().enabled = true;

		}else if (Other.gameObject.transform.name == "leather (2)") {

			GameObject.Find ("leather (2)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("leather (2)").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("leather (2)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("leather (5)").GetComponent<SpriteRenderer> ().enabled = true;
			iTween.MoveTo(GameObject.Find("leather (5)"),iTween.Hash("position",new Vector3(2.67f,0.41f,0f),"time",1.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			// The third leather ends the leather stage: the first hand hint and the fill image are
			// hidden, and a water5 sprite is shown instead.
			GameObject.Find ("hand-indicarion").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand-indicarion").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ImageWater").GetComponent<Image> ().enabled = false;
			GameObject.Find ("water5").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand-indicarion (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("hand-indicarion (1)").GetComponent<Animator> ().enabled = true;
			// Opens the bottle stage with bottle2 first, together with its tk2dButton named led2.
			// The second hand hint points at it.
			GameObject.Find ("led2").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("bottle2").GetComponent<BoxCollider> ().enabled = true;


		}else if (Other.gameObject.transform.name == "bottle2") {
			
			// Swaps bottle2 for its bottle2 (1) sprite and starts showcolor1. That coroutine
			// enables bottle1 two seconds later.
			GameObject.Find ("hand-indicarion (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand-indicarion (1)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("bottle2").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("bottle2 (1)").GetComponent<SpriteRenderer> ().enabled = true;
			StartCoroutine (showcolor1());

		}else if (Other.gameObject.transform.name == "bottle1") {

			// Same pattern for the second bottle. showcolor2 then enables the collider of the one
			// named bottle.
			GameObject.Find ("hand-indicarion (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand-indicarion (1)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("bottle1").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("bottle1 (1)").GetComponent<SpriteRenderer> ().enabled = true;
			StartCoroutine (showcolor2());

		}
		else if (Other.gameObject.transform.name == "bottle") {

			// The last bottle. showcolor3 ends the bottle stage and brings in fripan1.
			GameObject.Find ("hand-indicarion (1)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("hand-indicarion (1)").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("bottle").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("bottle (1)").GetComponent<SpriteRenderer> ().enabled = true;
			StartCoroutine (showcolor3());

		}
		else if (Other.gameObject.transform.name == "fripan1") {

		
			// Replaces fripan1 with its fripan1 (1) copy and shows the water sprite. The copy's
			// collider is enabled again so that it can take part in later triggers.
			GameObject.Find ("fripan1").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("fripan1 (1)").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("water").GetComponent<SpriteRenderer> ().enabled = true;
			// A time of 0 makes the move to local (1.43, 0.77) take effect at once instead of
			// animating.
			iTween.MoveTo(GameObject.Find("fripan1 (1)"),iTween.Hash("position",new Vector3(1.43f,0.77f,0f),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
			GameObject.Find ("fripan1 (1)").GetComponent<Animator> ().enabled = true;
			GameObject.Find ("fripan1 (1)").GetComponent<BoxCollider> ().enabled = true;

		}

	}

	/// <summary>
	/// Plays the click sound, then tweens led to local (-6.56, -1.8) over two seconds. Its button
	/// is turned off so the tween cannot be started again.
	/// </summary>
	public void ledbtn(){
		
		GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("led"),iTween.Hash("position",new Vector3(-6.56f,-1.8f,0f),"time",2.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("led").GetComponent<tk2dButton> ().enabled = false;

	}

	/// <summary>
	/// Same as ledbtn, but for led1, which showcolor1 enables.
	/// </summary>
	public void led1btn(){

		GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("led1"),iTween.Hash("position",new Vector3(-6.56f,-1.8f,0f),"time",2.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("led1").GetComponent<tk2dButton> ().enabled = false;


	}

	/// <summary>
	/// Same as ledbtn, but for led2, which the leather (2) branch enables.
	/// </summary>
	public void led2btn(){

		GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("led2"),iTween.Hash("position",new Vector3(-6.56f,-1.8f,0f),"time",2.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("led2").GetComponent<tk2dButton> ().enabled = false;

	}

	/// <summary>
	/// After two seconds this shows the sprite named 3 and plays the particles. It then snaps the
	/// hand hint to local (-0.87, -0.8) and unlocks led1 and the collider of bottle1.
	/// </summary>
	IEnumerator showcolor1(){
		yield return new WaitForSeconds (2);
		GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("ParticleLoops").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("bottle2 (1)").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo(GameObject.Find("hand-indicarion (1)"),iTween.Hash("position",new Vector3(-0.87f,-0.8f,0f),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("hand-indicarion (1)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand-indicarion (1)").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("led1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("bottle1").GetComponent<BoxCollider> ().enabled = true;


	}

	/// <summary>
	/// Same pattern as showcolor1. It shows the sprite named 1, moves the hint to (-1.72, -0.76)
	/// and unlocks led and bottle.
	/// </summary>
	IEnumerator showcolor2(){
		yield return new WaitForSeconds (2);
		GameObject.Find ("1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("ParticleLoops").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("bottle1 (1)").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo(GameObject.Find("hand-indicarion (1)"),iTween.Hash("position",new Vector3(-1.72f,-0.76f,0f),"time",0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));
		GameObject.Find ("hand-indicarion (1)").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hand-indicarion (1)").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("led").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("bottle").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Shows the sprite named 2, and after three more seconds clears the bottle stage: it turns off
	/// all three bottle colliders and hides the sprites 1, 2 and 3.
	/// </summary>
	IEnumerator showcolor3(){
		yield return new WaitForSeconds (2);
		GameObject.Find ("2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bottle (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("ParticleLoops").GetComponent<ParticleSystem> ().Play ();

		yield return new WaitForSeconds (3);
	
		GameObject.Find("bottle").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("bottle1").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("bottle2").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find ("2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = false;
		//fripan1
		GameObject.Find ("fripan1").GetComponent<SpriteRenderer> ().enabled = true;
		// fripan1's sprite, animator and collider are all enabled together, so it appears,
		// animates and can trigger the last branch of OnTriggerEnter.
		GameObject.Find ("fripan1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("fripan1").GetComponent<BoxCollider> ().enabled = true;

	
	}

	/// <summary>
	/// Loads SFScene8 and then calls DorbeVan.ShowChartboost. That call still runs, because
	/// LoadScene without async completes its switch on the next frame.
	/// </summary>
	public void next(){
		GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
		SceneManager.LoadScene ("SFScene8");
		DorbeVan.ShowChartboost();
	}
}
