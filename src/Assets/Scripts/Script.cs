using UnityEngine;
using System.Collections;

using UnityEngine.SceneManagement;

public class Script : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		StartCoroutine (nextScene());

	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Shows this scene for 4 seconds, then loads SFmainScene.
	/// </summary>
	IEnumerator nextScene(){
		
		yield return new WaitForSeconds (4);
		SceneManager.LoadScene ("SFmainScene");
	}
}
