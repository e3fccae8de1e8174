/*
 * Four seconds after the scene starts, halts the scrolling background, the Quad's mainscene script
 * and the bowl's movebowl1 script, then tweens top into place. When top reaches this object's
 * trigger, the bowl sprites are replaced by the bowl3 object, a star effect plays, and SFScene10
 * loads half a second later.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.SceneManagement;

public class SFScene9 : MonoBehaviour {


	public GameObject top;
	public GameObject bowl3;


	// Use this for initialization
	void Start () {
	
		StartCoroutine (stop());

	}

	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator stop(){
		yield return new WaitForSeconds (4);
		GameObject.Find ("bg1").GetComponent<ScrollingScript>().enabled = false;
		// top is found by name here, which needs it to be active at four seconds. Later the field
		// reference hides it.
		GameObject.Find ("Quad").GetComponent<mainscene>().enabled = false;
		//bowl (2)
		GameObject.Find("bowl (2)").GetComponent<movebowl1>().enabled = false;
		iTween.MoveTo(GameObject.Find("top"),iTween.Hash("position",new Vector3(2.03f,0.08f,0f),"time",2.0f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true));


	}

	void OnTriggerEnter(Collider Other){
	
		if (Other.gameObject.transform.name == "top") {

			GameObject.Find ("bowl (2)").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("front").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("water").GetComponent<SpriteRenderer> ().enabled = false;
			// The fields are used because GameObject.Find cannot return bowl3 while it is
			// inactive.
			top.SetActive (false);
			bowl3.SetActive (true);
			GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem> ().Play ();
			StartCoroutine (next ());

		}


	}

	IEnumerator next(){
		// The half second delay gives the star particles time to show before the scene is
		// replaced.
		yield return new WaitForSeconds (0.5f);
		SceneManager.LoadScene ("SFScene10");
		DorbeVan.ShowChartboost ();
	}
}
