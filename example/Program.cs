// The start of the game on the stand-in engine: plays the engine's part for the opening. The splash
// scene runs until it loads the title scene; the title scene's objects are put in, its intro runs,
// and its play button is pressed. It prints what the scripts did.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

class Program
{
	static void Main ()
	{
		SceneManager.LoadScene ("Splash");
		new GameObject ("Splash").AddComponent<Script> ();
		Console.WriteLine ("scene loaded: Splash");
		while (SceneManager.GetActiveScene ().name == "Splash")
			Host.Frame ();
		Console.WriteLine ("scene loaded: " + SceneManager.GetActiveScene ().name + " at " + Time.time.ToString ("F2") + " s");

		// The title scene: the objects that SFmainScene finds.
		new GameObject ("Truck").AddComponent<ScrollingScript> ().enabled = false;
		string[] placed = { "ball2", "ball1", "ball", "pack", "pack1", "pack2", "pack3", "pack4", "pack5", "pack6", "char", "title", "play" };
		foreach (string name in placed)
			new GameObject (name);
		new GameObject ("back");
		new GameObject ("tyre-front");
		new GameObject ("close-eye");
		foreach (string name in new[] { "back", "tyre-front", "close-eye", "title", "play" })
			GameObject.Find (name).AddComponent<Animator> ().enabled = name == "back" || name == "tyre-front";
		string[] stars = { "VfxStarsFourPointsColor", "VfxStarsFourPointsColor (1)", "VfxStarsFourPointsColor (2)" };
		foreach (string name in stars)
			new GameObject (name).AddComponent<ParticleSystem> ();
		new GameObject ("ClickSound").AddComponent<AudioSource> ();
		GameObject title = new GameObject ("SFmainScene");
		title.AddComponent<SFmainScene> ();

		Host.Run (34);
		foreach (string name in placed)
			Console.WriteLine (name + " ended at " + GameObject.Find (name).transform.localPosition);
		foreach (string name in stars)
			Console.WriteLine (name + (GameObject.Find (name).GetComponent<ParticleSystem> ().isPlaying ? " plays" : " does not play"));

		Console.WriteLine ("play pressed");
		title.SendMessage ("playbutton");
		Console.WriteLine ("scene loaded: " + SceneManager.GetActiveScene ().name);
		Console.WriteLine ("ads requested: " + string.Join (", ", DorbeVan.requests));
	}
}
