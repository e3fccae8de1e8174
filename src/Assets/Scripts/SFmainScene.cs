/*
 * Plays the title intro as one timed coroutine. The Truck scrolls in for 5.2 seconds, and then,
 * every two seconds, one more item tweens to its local resting place over one second. Next come
 * the character, the title and the play button, each with its animator enabled. The stars fire one
 * second after the play button. The waits add up to 1 + 5.2 + 13 × 2 + 1 = 33.2 seconds.
 * playbutton loads SFScene1 whenever it is pressed.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.SceneManagement;


public class SFmainScene : MonoBehaviour {

	// Use this for initialization
	void Start () {

		StartCoroutine (MainScene());

	}

	// Update is called once per frame
	void Update () {
	
	}


	IEnumerator MainScene(){
		
		// The Truck's ScrollingScript moves it while enabled. Turning it off after 5.2 seconds is
		// what decides where the truck stops.
		yield return new WaitForSeconds (1);
		GameObject.Find ("Truck").GetComponent<ScrollingScript> ().enabled = true;
		yield return new WaitForSeconds (5.2f);
		GameObject.Find ("Truck").GetComponent<ScrollingScript> ().enabled = false;
		// The back and tyre-front animators stop along with the truck.
		GameObject.Find ("back").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tyre-front").GetComponent<Animator> ().enabled = false;

		yield return new WaitForSeconds (2);
		// Each tween runs one second with linear easing, inside a two second gap, so one item has
		// settled before the next starts to move.
		iTween.MoveTo(GameObject.Find("ball2"),iTween.Hash("position",new Vector3(3.933f,-2.595f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("ball1"),iTween.Hash("position",new Vector3(2.602f,-2.583f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("ball"),iTween.Hash("position",new Vector3(1.227f,-2.583f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("pack"),iTween.Hash("position",new Vector3(0.15f,-1.62f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("pack1"),iTween.Hash("position",new Vector3(0.273f,-1.828f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("pack2"),iTween.Hash("position",new Vector3(-0.431f,-1.707f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("pack3"),iTween.Hash("position",new Vector3(0.269f,-1.757f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("pack4"),iTween.Hash("position",new Vector3(-0.355f,-0.9710001f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("pack5"),iTween.Hash("position",new Vector3(-1.193f,-1.703f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("pack6"),iTween.Hash("position",new Vector3(-0.9859999f,-1.053f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("char"),iTween.Hash("position",new Vector3(-3.03f,-1.06f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));

		// The close-eye animator starts as the character starts to move, not after it arrives.
		GameObject.Find ("close-eye").GetComponent<Animator> ().enabled = true;

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("position",new Vector3(-2.45f,2.05f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));
		GameObject.Find ("title").GetComponent<Animator> ().enabled = true;

		yield return new WaitForSeconds (2);
		iTween.MoveTo(GameObject.Find("play"),iTween.Hash("position",new Vector3(2.74f,1.79f,0f),"time",1.0f,"easetype",iTween.EaseType.linear,"islocal",true));
		GameObject.Find ("play").GetComponent<Animator> ().enabled = true;

		yield return new WaitForSeconds (1);
		// The three star systems play together, one second after the play button begins to move,
		// which ends the intro.
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("VfxStarsFourPointsColor (1)").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("VfxStarsFourPointsColor (2)").GetComponent<ParticleSystem> ().Play ();
	
	}

	/// <summary>
	/// Loads SFScene1 and then calls DorbeVan.ShowInterstitial, which still runs because the load
	/// finishes on the next frame.
	/// </summary>
	public  void playbutton(){
		GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
		SceneManager.LoadScene ("SFScene1");
		DorbeVan.ShowInterstitial();
	
	}

}
