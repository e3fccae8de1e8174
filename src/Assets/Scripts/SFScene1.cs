using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;

public class SFScene1 : MonoBehaviour
{


	// Use this for initialization
	void Start ()
	{



	}

	// Update is called once per frame
	void Update ()
	{


	}


	/// <summary>
	/// LoadScene takes effect at frame end, so the call after it still runs in this scene.
	/// </summary>
	public void nextscene()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource> ().Play ();
		SceneManager.LoadScene("SFScene2");
		DorbeVan.ShowInterstitial();

	}




}
