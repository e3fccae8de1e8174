/*
 * Runs a timed bowl sequence for the scene. Start launches stop, which after four seconds disables
 * the movement scripts on bg1, Quad and bowl (3), places one object at once, and a second later
 * shows an animated hand hint. When bowl (3) enters this trigger, the hint and several sprites are
 * hidden, bowl4 is shown and moved through three tween positions, and then the next object is
 * activated. nextbtn plays the click sound, loads SFScene11 and calls DorbeVan.ShowChartboost.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class SFScene10 : MonoBehaviour {
	public GameObject bowl4;
	public GameObject next;
	// Use this for initialization
	void Start () {
		StartCoroutine(stop());
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator stop()
	{
		yield return new WaitForSeconds(4f);
		GameObject.Find("bg1").GetComponent<ScrollingScript>().enabled=false;
		GameObject.Find("Quad").GetComponent<mainscene>().enabled=false;
		GameObject.Find("bowl (3)").GetComponent<movebowl1>().enabled=false;

		iTween.MoveTo(GameObject.Find("Vector Smart Object copy 3"),iTween.Hash("position", new Vector3(2.85f, -1.56f, 0f), "time", 0f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));

		yield return new WaitForSeconds(1f);
		GameObject.Find("handindication").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("handindication").GetComponent<Animator>().enabled=true;


	}


	void OnTriggerEnter(Collider Other)
	{
		// Only a collider on the object named exactly bowl (3) starts the sequence.
		if(Other.gameObject.transform.name =="bowl (3)")
		{
			
			GameObject.Find("handindication").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("handindication").GetComponent<Animator>().enabled=false;

			
			
			GameObject.Find("bowl (3)").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("front").GetComponent<SpriteRenderer>().enabled=false;
			

			GameObject.Find("water").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("top (1)").GetComponent<SpriteRenderer>().enabled=false;

			bowl4.SetActive(true);
			
			GameObject.Find("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
			iTween.MoveTo(bowl4,iTween.Hash("position", new Vector3(-0.01f, 0.56f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
			// Each of the three bowl4 tweens lasts 2 s and is followed by a 2 s wait, so they run
			// back to back and next appears about 6 s after the trigger.
			StartCoroutine(nextworking());
			
		}	
		
	}
	
	IEnumerator nextworking()
	{
		yield return new WaitForSeconds(2f);
		
		iTween.MoveTo(bowl4,iTween.Hash("position", new Vector3(0.21f, 2.84f, 0f), "time",2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		
		yield return new WaitForSeconds(2f);
		
		iTween.MoveTo(bowl4,iTween.Hash("position",  new Vector3(3.8f, 2.93f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		
		yield return new WaitForSeconds(2f);
		next.SetActive(true);
		
		
	}

	public void nextbtn()
	{
		GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
		SceneManager.LoadScene("SFScene11");
		DorbeVan.ShowChartboost();

	}
}
