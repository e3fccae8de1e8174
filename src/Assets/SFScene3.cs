/*
 * Start begins leathermove, which slides five leather pieces into a row 1 s apart. It then
 * animates the first piece and enables its collider; nextscene plays the click and loads SFScene4.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class SFScene3 : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		StartCoroutine(leathermove());
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	IEnumerator leathermove()
	{
		yield return new WaitForSeconds(1f);
		// Each tween lasts 2 s but the next starts 1 s later, so consecutive pieces overlap by 1
		// s.
		iTween.MoveTo (GameObject.Find ("leather"), iTween.Hash ("position", new Vector3 (2.55f, -1.76f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo (GameObject.Find ("leather (1)"), iTween.Hash ("position", new Vector3 (2.15f, -1.72f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo (GameObject.Find ("leather (2)"), iTween.Hash ("position", new Vector3 (1.77f, -1.74f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo (GameObject.Find ("leather (3)"), iTween.Hash ("position", new Vector3 (1.39f, -1.8f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		yield return new WaitForSeconds(1f);
		// Target x falls by about 0.4 per piece: 2.55, 2.15, 1.77, 1.39, 1.0, with y near -1.75.
		iTween.MoveTo (GameObject.Find ("leather (4)"), iTween.Hash ("position", new Vector3 (1f, -1.82f, 0f), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
		// Tweens start at 1, 2, 3, 4 and 5 s; this wait ends at 6 s while the last piece moves
		// until 7 s, so leather is armed before the row settles.
		yield return new WaitForSeconds(1f);
		GameObject.Find ("leather").GetComponent<Animator>().enabled = true;
		GameObject.Find ("leather").GetComponent<BoxCollider>().enabled = true;
	}

	public void nextscene()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource> ().Play ();
		SceneManager.LoadScene ("SFScene4");
		DorbeVan.ShowInterstitial ();
	}
}
