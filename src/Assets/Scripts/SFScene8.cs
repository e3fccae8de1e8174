  /*
   * Waits for the object named bowl (1) to enter the trigger, then plays a star effect and swaps
   * the bowlbeforecollider object for bowlafterCollider. nextbtn moves the game on to SFScene9.
   */
  using UnityEngine;

using UnityEngine.SceneManagement;

public class SFScene8 : MonoBehaviour {

	public GameObject bowlafterCollider;
	public GameObject bowlbeforecollider;


	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider Other){
		if (Other.gameObject.transform.name == "bowl (1)") {

			GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
			// Both objects are set in the inspector, so the swap does not depend on
			// GameObject.Find and works even while bowlafterCollider is inactive.
			bowlbeforecollider.SetActive (false);
			bowlafterCollider.SetActive (true);
		}
	}

	public void nextbtn()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource> ().Play ();
		SceneManager.LoadScene ("SFScene9");
		DorbeVan.ShowChartboost ();
	}
		
}
