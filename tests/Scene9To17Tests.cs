/*
 * Plays scenes SFScene9 to SFScene17 through Stage and Host. Three helpers set up a conveyor: Belt
 * puts a mainscene on a "Quad" and Scrolled reads how far its texture has scrolled. Carried makes
 * a visible object moved along x by movebowl1. Most scenes stop the conveyor at a set time, wait
 * for touches or button presses that swap objects and play the stars, then switch next on after a
 * delay. Each test ends with Stage.Next checking the click, the scene loaded and the ad asked for;
 * scene 9 loads scene 10 by itself.
 */
using UnityEngine;
using Xunit;

public class Scene9To17Tests
{
	static mainscene Belt ()
	{
		// The Quad gets a SpriteRenderer from Make, so Scrolled's Renderer lookup finds it.
		return Stage.Make ("Quad").AddComponent<mainscene> ();
	}

	static float Scrolled (mainscene belt)
	{
		// The x offset of the material's main texture is how far the belt has scrolled.
		return belt.GetComponent<Renderer> ().material.mainTextureOffset.x;
	}

	static movebowl1 Carried (string name)
	{
		// The sprite is turned on so the object counts as shown until a script hides it.
		GameObject o = Stage.Make (name);
		o.GetComponent<SpriteRenderer> ().enabled = true;
		return o.AddComponent<movebowl1> ();
	}

	[Fact]
	public void ConveyorMovesOnlyWhileItsScriptsAreOn ()
	{
		Stage.Load ("SFScene9");
		mainscene belt = Belt ();
		// With speed 0.5 the belt should scroll 0.5 in one second. A bowl at speed 2 should move 2
		// along x.
		belt.speed = 0.5f;
		movebowl1 bowl = Carried ("bowl (2)");
		bowl.speed = 2;
		Host.Run (1);
		Assert.Equal (0.5f, Scrolled (belt), 3);
		Assert.Equal (2f, bowl.transform.position.x, 3);
		// With both scripts disabled, another second must leave both values unchanged.
		belt.enabled = false;
		bowl.enabled = false;
		Host.Run (1);
		Assert.Equal (0.5f, Scrolled (belt), 3);
		Assert.Equal (2f, bowl.transform.position.x, 3);
	}

	[Fact]
	public void Scene9StopsTheConveyorAndTheTopClosesTheBowl ()
	{
		Stage.Load ("SFScene9");
		ScrollingScript background = Stage.Make ("bg1").AddComponent<ScrollingScript> ();
		mainscene belt = Belt ();
		movebowl1 bowl = Carried ("bowl (2)");
		Stage.Make ("top", "front", "water", "VfxStarsFourPointsColor");
		Stage.Show ("front", "water");
		Stage.Open ("top");
		SFScene9 scene = Stage.Script<SFScene9> ();
		scene.top = Stage.Find ("top");
		scene.bowl3 = Stage.Make ("bowl3", false);

		// At 3.9 s the background, belt and bowl all still run; by 4 s all three are off.
		Host.Run (3.9f);
		Assert.True (background.enabled && belt.enabled && bowl.enabled);
		Host.Run (0.1f);
		Assert.False (background.enabled || belt.enabled || bowl.enabled);
		// The values at the stop must hold two seconds later, while the top has reached (2.03,
		// 0.08).
		float scrolled = Scrolled (belt), carried = bowl.transform.position.x;
		Host.Run (2);
		Stage.At ("top", 2.03f, 0.08f);
		Assert.Equal (scrolled, Scrolled (belt));
		Assert.Equal (carried, bowl.transform.position.x);

		// Touching the top onto the scene hides the bowl, front, water and top, shows bowl3 and
		// plays the stars.
		Stage.Touch ("top");
		Assert.False (Stage.Shown ("bowl (2)") || Stage.Shown ("front") || Stage.Shown ("water") || scene.top.activeSelf);
		Assert.True (scene.bowl3.activeSelf && Stage.Playing ("VfxStarsFourPointsColor"));
		// Scene 10 loads 0.5 s after the touch with no button, asking for one Chartboost ad.
		Host.Run (0.4f);
		Assert.Equal ("SFScene9", Stage.Active ());
		Host.Run (0.1f);
		Assert.Equal ("SFScene10", Stage.Active ());
		Assert.Equal (new[] { "Chartboost" }, DorbeVan.requests);
	}

	[Fact]
	public void Scene10LiftsTheBowlThroughItsThreeMoves ()
	{
		Stage.Load ("SFScene10");
		Stage.Make ("bg1").AddComponent<ScrollingScript> ();
		Belt ();
		Carried ("bowl (3)");
		Stage.Open ("bowl (3)");
		Stage.Make ("Vector Smart Object copy 3", "handindication", "front", "water", "top (1)", "VfxStarsFourPointsColor", "ClickSound");
		Stage.Show ("front", "water", "top (1)");
		SFScene10 scene = Stage.Script<SFScene10> ();
		scene.bowl4 = Stage.Make ("bowl4", false);
		scene.next = Stage.Make ("next", false);

		// The bowl's mover is off by 4 s. One frame later the object "Vector Smart Object copy 3"
		// is at (2.85, -1.56), and one second after that the hand indication shows and animates.
		Host.Run (4);
		Assert.False (Stage.Find ("bowl (3)").GetComponent<movebowl1> ().enabled);
		Host.Frame ();
		Stage.At ("Vector Smart Object copy 3", 2.85f, -1.56f);
		Host.Run (1);
		Assert.True (Stage.Shown ("handindication") && Stage.Animated ("handindication"));

		// Touching the bowl hides the hand and the filled bowl parts and shows bowl4 with the
		// stars.
		Stage.Touch ("bowl (3)");
		Assert.False (Stage.Shown ("handindication") || Stage.Shown ("bowl (3)") || Stage.Shown ("front") || Stage.Shown ("water") || Stage.Shown ("top (1)"));
		Assert.True (scene.bowl4.activeSelf && Stage.Playing ("VfxStarsFourPointsColor"));
		// bowl4 moves through three points at 2, 4 and 6 s after the touch: (-0.01, 0.56), (0.21,
		// 2.84), (3.8, 2.93). next comes on with the third.
		Host.Run (2);
		Stage.At ("bowl4", -0.01f, 0.56f);
		Host.Run (2);
		Stage.At ("bowl4", 0.21f, 2.84f);
		Host.Run (1.9f);
		Assert.False (scene.next.activeSelf);
		Host.Run (0.1f);
		Stage.At ("bowl4", 3.8f, 2.93f);
		Assert.True (scene.next.activeSelf);
		Stage.Next ("nextbtn", "SFScene11", "Chartboost");
	}

	[Fact]
	public void Scene11GluesThePinAndTheBall ()
	{
		Stage.Load ("SFScene11");
		mainscene belt = Belt ();
		movebowl1 bowl = Carried ("bowl");
		Stage.Make ("glue", "glue-layer", "pin1", "pin", "footballColider", "bowl-1", "glue (1)", "glue-layer (1)", "glue-layer (2)", "ball1", "ball1 (1)",
			"white copy 2", "VfxStarsFourPointsColor", "ClickSound");
		Stage.Show ("pin1", "ball1");
		Stage.Open ("pin1");
		Stage.Open ("glue (1)");
		Stage.Open ("ball1");
		SFScene11 scene = Stage.Script<SFScene11> ();
		scene.bowlcollider = Stage.Make ("bowlcollider");
		scene.next = Stage.Make ("next", false);

		// The belt and the bowl stop within 5 s, and by 7 s the glue is open and animated.
		Host.Run (5);
		Assert.False (belt.enabled || bowl.enabled);
		Host.Run (2);
		Assert.True (Stage.Colliding ("glue") && Stage.Animated ("glue"));
		Host.Run (1);
		Stage.At ("glue", 0.55f, 0.78f);

		// Each glue stroke shows its layer. Then, 1.5 s later, the glue is back at (6.47, 1.12)
		// and the next piece is animated where it is to be placed.
		Stage.Touch ("glue");
		Assert.True (Stage.Shown ("glue-layer"));
		Host.Run (1.5f);
		Stage.At ("glue", 6.47f, 1.12f);
		Stage.At ("pin1", 0.55f, 0.78f);
		Assert.True (Stage.Animated ("pin1"));

		// The pin hides the glue layer and pin1, shows the pin and turns bowlcollider off; the
		// bowl and football collider are opened.
		Stage.Touch ("pin1");
		Assert.False (Stage.Shown ("glue-layer") || Stage.Shown ("pin1") || scene.bowlcollider.activeSelf);
		Assert.True (Stage.Shown ("pin") && Stage.Colliding ("bowl") && Stage.Colliding ("footballColider"));

		// Touching the bowl swaps it for "bowl-1", which 1.5 s later sits at (2.28, -0.57) beside
		// glue (1) at (3.05, 2.03).
		Stage.Touch ("bowl");
		Assert.False (Stage.Shown ("pin") || Stage.Shown ("bowl"));
		Assert.True (Stage.Shown ("bowl-1"));
		Host.Run (1.5f);
		Stage.At ("bowl-1", 2.28f, -0.57f);
		Stage.At ("glue (1)", 3.05f, 2.03f);
		Assert.True (Stage.Animated ("glue (1)"));

		Stage.Touch ("glue (1)");
		Assert.True (Stage.Shown ("glue-layer (1)") && Stage.Shown ("glue-layer (2)"));
		Host.Run (1.5f);
		Stage.At ("glue (1)", 6.47f, 1.12f);
		Stage.At ("ball1", 1.84f, 1.6f);
		Assert.True (Stage.Animated ("ball1"));

		// The glued ball becomes "ball1 (1)". A second later it and bowl-1 have been hidden at
		// (1.9, 0.25) with the stars, next follows at 1.5 s and "white copy 2" reaches (6.76,
		// -0.36) at 2 s.
		Stage.Touch ("ball1");
		Assert.False (Stage.Shown ("ball1") || Stage.Shown ("glue-layer (1)") || Stage.Shown ("glue-layer (2)"));
		Assert.True (Stage.Shown ("ball1 (1)"));
		Host.Run (1);
		Stage.At ("ball1 (1)", 1.9f, 0.25f);
		Assert.False (Stage.Shown ("bowl-1") || Stage.Shown ("ball1 (1)"));
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
		Host.Run (0.5f);
		Assert.True (scene.next.activeSelf);
		Host.Run (0.5f);
		Stage.At ("white copy 2", 6.76f, -0.36f);
		Stage.Next ("nextbtn", "SFScene12", "Chartboost");
	}

	[Fact]
	public void Scene12PumpsTheFootball ()
	{
		Stage.Load ("SFScene12");
		Stage.Make ("pump", "pump1", "start", "stop", "VfxStarsFourPointsColor", "ClickSound");
		// The pump starts animated with its button on, so the press can be seen turning both off.
		Stage.Animate ("pump");
		Stage.Find ("pump").GetComponent<tk2dButton> ().enabled = true;
		Stage.Open ("pump1");
		SFScene12 scene = Stage.Script<SFScene12> ();
		scene.football = Stage.Make ("football");
		scene.pump1 = Stage.Find ("pump1");
		scene.footballcollider = Stage.Make ("footballcollider");
		scene.next = Stage.Make ("next", false);

		// Two seconds after the press pump1 is at (-4.57, -0.59). Touching it offers start, and
		// after 1 s it is at (-3.43, -0.94).
		Stage.Press ("pumpbtn");
		Assert.False (Stage.Animated ("pump") || Stage.ButtonOn ("pump"));
		Host.Run (2);
		Stage.At ("pump1", -4.57f, -0.59f);
		Stage.Touch ("pump1");
		Assert.True (Stage.Animated ("start") && Stage.ButtonOn ("start"));
		Host.Run (1);
		Stage.At ("pump1", -3.43f, -0.94f);

		// Start clicks, animates the football and pump1, offers stop and closes the football
		// collider.
		Stage.Press ("startbtn");
		Assert.True (Stage.Clicked () && Stage.Animated ("football") && Stage.Animated ("pump1") && Stage.ButtonOn ("stop"));
		Assert.False (Stage.ButtonOn ("start") || scene.footballcollider.activeSelf);
		// Stop halts and closes pump1. Two seconds later it is at (-8.47, -0.72) and the football
		// has stopped, with the stars; the football reaches (8.78, 1.3) and next is on at 4 s.
		Stage.Press ("stopbtn");
		Assert.False (Stage.Animated ("pump1") || Stage.Colliding ("pump1") || Stage.ButtonOn ("stop"));
		Host.Run (2);
		Stage.At ("pump1", -8.47f, -0.72f);
		Assert.False (Stage.Animated ("football"));
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
		Host.Run (2);
		Stage.At ("football", 8.78f, 1.3f);
		Assert.True (scene.next.activeSelf);
		Stage.Next ("nextbtn", "SFScene13", "Chartboost");
	}

	[Fact]
	public void Scene13PressesTheFootball ()
	{
		Stage.Load ("SFScene13");
		Stage.Make ("start", "stop", "machine1", "machine11", "machine1 (1)", "machine11 (1)", "VfxStarsFourPointsColor", "ClickSound");
		Stage.Show ("machine1", "machine11");
		SFScene13 scene = Stage.Script<SFScene13> ();
		scene.football = Stage.Make ("football");
		// The football gets a known scale so the press can be seen shrinking it and stop restoring
		// it.
		scene.football.transform.localScale = new Vector3 (0.89929f, 0.82982f, 1);
		scene.machine1 = Stage.Find ("machine1");
		scene.machine11 = Stage.Find ("machine11");
		scene.next = Stage.Make ("next", false);

		Host.Run (1);
		Assert.True (Stage.Animated ("start") && Stage.ButtonOn ("start"));
		Host.Run (1);
		Stage.At ("football", -0.21f, 0.46f);

		Stage.Press ("startbtn");
		Assert.True (Stage.Clicked () && Stage.Animated ("machine1") && Stage.Animated ("machine11"));
		Assert.False (Stage.ButtonOn ("start"));
		// The press lands between 0.8 and 0.85 s after start: x drops from 0.89929 to 0.42716 and
		// stop is offered.
		Host.Run (0.8f);
		Assert.Equal (0.89929f, scene.football.transform.localScale.x);
		Host.Run (0.05f);
		Assert.Equal (0.42716f, scene.football.transform.localScale.x);
		Assert.True (Stage.ButtonOn ("stop") && Stage.Animated ("stop"));

		// Stop restores x to 0.89929 and swaps both machine parts for their animated " (1)"
		// copies.
		Stage.Press ("stopbtn");
		Assert.Equal (0.89929f, scene.football.transform.localScale.x);
		Assert.False (Stage.ButtonOn ("stop") || Stage.Shown ("machine1") || Stage.Shown ("machine11"));
		Assert.True (Stage.Shown ("machine1 (1)") && Stage.Animated ("machine1 (1)") && Stage.Shown ("machine11 (1)") && Stage.Animated ("machine11 (1)"));
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
		Host.Run (2);
		Assert.True (scene.next.activeSelf);
		// This next button loads scene 14 without the click sound.
		Stage.Next ("nextBtn", "SFScene14", "Chartboost", click: false);
	}

	[Fact]
	public void Scene14FiresTheFootball ()
	{
		Stage.Load ("SFScene14");
		mainscene belt = Belt ();
		Stage.Make ("ON", "OFF", "Fireball", "VfxStarsFourPointsColor", "ClickSound");
		SFScene14 scene = Stage.Script<SFScene14> ();
		movebowl1 football = Carried ("football");
		scene.football = football.gameObject;
		movebowl1 fired = Carried ("football1");
		// The fired football starts inactive with its mover off; the off button is what starts it.
		fired.enabled = false;
		scene.football1 = fired.gameObject;
		scene.football1.SetActive (false);
		scene.next = Stage.Make ("next", false);

		// At 7.9 s the on button is still off. At 8 s the belt and the football stop and the on
		// button is offered.
		Host.Run (7.9f);
		Assert.False (Stage.ButtonOn ("ON"));
		Host.Run (0.1f);
		Assert.False (belt.enabled || football.enabled);
		Assert.True (Stage.ButtonOn ("ON") && Stage.Animated ("ON"));

		Stage.Press ("onbtn");
		Assert.False (Stage.ButtonOn ("ON") || Stage.Animated ("ON"));
		Assert.True (Stage.Clicked () && Stage.Playing ("Fireball"));
		// Two seconds after firing, the football is swapped for football1 and the off button is
		// offered.
		Host.Run (2);
		Assert.False (scene.football.activeSelf);
		Assert.True (scene.football1.activeSelf && Stage.ButtonOn ("OFF") && Stage.Animated ("OFF"));

		Stage.Press ("offbtn");
		Assert.False (Stage.ButtonOn ("OFF") || Stage.Animated ("OFF"));
		Assert.True (fired.enabled && Stage.Playing ("VfxStarsFourPointsColor"));
		// Once started, football1 has moved past x = 3 by 3.9 s, and next comes on at 4 s.
		Host.Run (3.9f);
		Assert.True (fired.transform.position.x > 3);
		Assert.False (scene.next.activeSelf);
		Host.Run (0.1f);
		Assert.True (scene.next.activeSelf);
		Stage.Next ("nextbutton", "SFScene15", "Chartboost");
	}

	[Fact]
	public void Scene15PutsTheFootballInTheBox ()
	{
		Stage.Load ("SFScene15");
		mainscene belt = Belt ();
		Stage.Make ("hand", "VfxStarsFourPointsColor", "ClickSound");
		SFScene15 scene = Stage.Script<SFScene15> ();
		movebowl1 football = Carried ("white copy 2");
		scene.football = football.gameObject;
		scene.football1 = Stage.Make ("football1", false);
		scene.next = Stage.Make ("next", false);

		// A touch at 5.9 s leaves the football in place. At 6 s the belt and the football stop,
		// the football opens and the hand shows and animates.
		Host.Run (5.9f);
		Stage.Touch ("white copy 2");
		Assert.True (scene.football.activeSelf);
		Host.Run (0.1f);
		Assert.False (belt.enabled || football.enabled);
		Assert.True (Stage.Colliding ("white copy 2") && Stage.Animated ("hand") && Stage.Shown ("hand"));

		// The second touch hides the hand and the football and shows football1 with the stars.
		// football1 reaches (2.53, -1.56) after 1 s and next comes on at 2 s.
		Stage.Touch ("white copy 2");
		Assert.False (Stage.Animated ("hand") || Stage.Shown ("hand") || scene.football.activeSelf);
		Assert.True (scene.football1.activeSelf && Stage.Playing ("VfxStarsFourPointsColor"));
		Host.Run (1);
		Stage.At ("football1", 2.53f, -1.56f);
		Assert.False (scene.next.activeSelf);
		Host.Run (1);
		Assert.True (scene.next.activeSelf);
		// From scene 15 on, the ad asked for is "Interstitial".
		Stage.Next ("nextbtn", "SFScene16", "Interstitial");
	}

	[Fact]
	public void Scene16ClosesTheBoxAndNextLoadsScene17 ()
	{
		Stage.Load ("SFScene16");
		Stage.Make ("hand", "box", "VfxStarsFourPointsColor", "ClickSound");
		Stage.Show ("hand");
		Stage.Open ("box");
		SFScene16 scene = Stage.Script<SFScene16> ();
		scene.ball = Stage.Make ("ball");
		scene.next = Stage.Make ("next", false);

		// Touching the box hides the hand and the ball and plays the stars; next is off at 1.9 s
		// and on at 2 s.
		Stage.Touch ("box");
		Assert.False (Stage.Shown ("hand") || Stage.Animated ("hand") || scene.ball.activeSelf);
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
		Host.Run (1.9f);
		Assert.False (scene.next.activeSelf);
		Host.Run (0.1f);
		Assert.True (scene.next.activeSelf);
		Stage.Next ("nextbtn", "SFScene17", "Interstitial");
	}

	[Fact]
	public void Scene17OffersHomeAndReplay ()
	{
		Stage.Load ("SFScene17");
		ScrollingScript road = Stage.Make ("bg1 (1)").AddComponent<ScrollingScript> ();
		Stage.Make ("back", "tyre-front", "VfxStarsFourPointsColor", "ClickSound");
		Stage.Animate ("back", "tyre-front");
		SFScene17 scene = Stage.Script<SFScene17> ();
		scene.home = Stage.Make ("home", false);
		scene.replay = Stage.Make ("replay", false);

		// At 4 s the road, back and tyre stop and the stars play. home and replay come on together
		// at 5 s.
		Host.Run (4);
		Assert.False (road.enabled || Stage.Animated ("back") || Stage.Animated ("tyre-front"));
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
		Host.Run (0.9f);
		Assert.False (scene.home.activeSelf);
		Host.Run (0.1f);
		Assert.True (scene.home.activeSelf && scene.replay.activeSelf);
		// Home loads SFmainScene with no click and no ad.
		Stage.Next ("homebutton", "SFmainScene", null, click: false);

		// The scene is loaded again because home left SFmainScene active. Only ClickSound and the
		// script are needed for the replay button, which loads SFScene1.
		Stage.Load ("SFScene17");
		Stage.Make ("ClickSound");
		Stage.Script<SFScene17> ();
		Stage.Next ("replaybutton", "SFScene1", null, click: false);
	}
}
