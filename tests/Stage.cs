using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-in world is static: one test at a time, each in a fresh scene.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Plays the engine's and the player's part for the tests: builds a scene's named objects as the
// scene holds them (sprite, collider, animator and button off until a script turns them on),
// touches objects together and presses buttons.
static class Stage
{
	public static void Load (string scene)
	{
		SceneManager.LoadScene (scene);
		// Without clearing, ad requests from an earlier test or scene would be counted by Next.
		DorbeVan.requests.Clear ();
	}

	public static GameObject Make (string name, bool active = true)
	{
		GameObject o = new GameObject (name);
		// Each part starts off, as the scene holds it, so a test sees only what a script turns on.
		o.AddComponent<SpriteRenderer> ().enabled = false;
		o.AddComponent<BoxCollider> ().enabled = false;
		o.AddComponent<Animator> ().enabled = false;
		o.AddComponent<tk2dButton> ().enabled = false;
		o.AddComponent<AudioSource> ();
		o.AddComponent<ParticleSystem> ();
		o.SetActive (active);
		return o;
	}

	public static void Make (params string[] names)
	{
		foreach (string name in names)
			Make (name);
	}

	// Names such as "line (1)" to "line (18)".
	public static string[] Numbered (string format, int first, int last)
	{
		// For example, "line ({0})" with 1 and 18 gives 18 names. A last one below first gives an
		// empty array, and lower still throws.
		string[] names = new string[last - first + 1];
		for (int i = first; i <= last; i++)
			names [i - first] = string.Format (format, i);
		return names;
	}

	// A script on an object of its own whose collider is on, so that what is dragged onto it touches it.
	public static T Script<T> (string name = "scene") where T : Component, new()
	{
		GameObject o = Make (name);
		o.GetComponent<BoxCollider> ().enabled = true;
		return o.AddComponent<T> ();
	}

	public static GameObject Find (string name)
	{
		GameObject o = GameObject.Find (name);
		// A missing object fails here with its name, not later with a null reference.
		Assert.True (o != null, name + " is not found");
		return o;
	}

	public static void Open (string name)
	{
		Find (name).GetComponent<BoxCollider> ().enabled = true;
	}

	public static void Touch (string dragged, string target = "scene")
	{
		Host.Touch (Find (dragged), Find (target));
	}

	// A 2D Toolkit button calls its method on the scene script's object.
	public static void Press (string method, string on = "scene")
	{
		Find (on).SendMessage (method);
	}

	// Presses a next button: checks the click, the scene it loads and the ad it asks for.
	public static void Next (string method, string scene, string ad, bool click = true)
	{
		GameObject clickSound = Find ("ClickSound");
		// A fresh AudioSource means only a sound started by this press counts as the click.
		UnityEngine.Object.Destroy (clickSound.GetComponent<AudioSource> ());
		AudioSource sound = clickSound.AddComponent<AudioSource> ();
		// Only requests made by this press are compared.
		DorbeVan.requests.Clear ();
		Press (method);
		Assert.Equal (click, sound.isPlaying);
		Assert.Equal (scene, Active ());
		// A null ad means no request at all.
		Assert.Equal (ad == null ? new string[0] : new[] { ad }, DorbeVan.requests);
	}

	// Turns on what the scene starts shown or animated.
	public static void Show (params string[] names)
	{
		foreach (string name in names)
			Find (name).GetComponent<SpriteRenderer> ().enabled = true;
	}

	public static void Animate (params string[] names)
	{
		foreach (string name in names)
			Find (name).GetComponent<Animator> ().enabled = true;
	}

	public static void Stop (string name)
	{
		Find (name).GetComponent<ParticleSystem> ().Stop ();
	}

	public static bool Shown (string name)
	{
		return Find (name).GetComponent<SpriteRenderer> ().enabled;
	}

	public static bool Animated (string name)
	{
		return Find (name).GetComponent<Animator> ().enabled;
	}

	public static bool ButtonOn (string name)
	{
		return Find (name).GetComponent<tk2dButton> ().enabled;
	}

	public static bool Colliding (string name)
	{
		return Find (name).GetComponent<BoxCollider> ().enabled;
	}

	public static bool Playing (string name)
	{
		return Find (name).GetComponent<ParticleSystem> ().isPlaying;
	}

	public static bool Clicked ()
	{
		return Find ("ClickSound").GetComponent<AudioSource> ().isPlaying;
	}

	public static float Alpha (string name)
	{
		return Find (name).GetComponent<Renderer> ().material.color.a;
	}

	public static string Active ()
	{
		return SceneManager.GetActiveScene ().name;
	}

	public static void At (string name, float x, float y)
	{
		Vector3 p = Find (name).transform.localPosition;
		// Only x and y of the local position are checked, each within 1e-3, so z is ignored.
		Assert.True (Math.Abs (p.x - x) < 1e-3 && Math.Abs (p.y - y) < 1e-3, name + " is at " + p + ", not at (" + x + ", " + y + ")");
	}
}
