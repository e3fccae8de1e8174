/*
 * Checks the opening: the splash's timed switch to the title scene, the title intro's timing and
 * where it leaves each object, and the play button's switch to the first scene. Each test loads
 * its scene through Stage, builds only the objects its checks read, and moves game time on with
 * Host.Run.
 */
using UnityEngine;
using Xunit;

public class OpeningTests
{
	[Fact]
	public void SplashLoadsTheTitleSceneAfterFourSeconds ()
	{
		Stage.Load ("Splash");
		Stage.Make ("Splash").AddComponent<Script> ();
		// Host.Run turns 3.9 s into 234 frames, just short of the 4 s mark; the next 0.1 s adds 6
		// frames and reaches it.
		Host.Run (3.9f);
		Assert.Equal ("Splash", Stage.Active ());
		Host.Run (0.1f);
		Assert.Equal ("SFmainScene", Stage.Active ());
	}

	[Fact]
	public void TitleIntroDrivesTheTruckInAndPlacesEverything ()
	{
		Stage.Load ("SFmainScene");
		ScrollingScript truck = Stage.Make ("Truck").AddComponent<ScrollingScript> ();
		truck.enabled = false;
		Stage.Make ("back", "tyre-front", "ball2", "ball1", "ball", "pack", "pack1", "pack2", "pack3", "pack4", "pack5", "pack6",
			"char", "close-eye", "title", "play", "VfxStarsFourPointsColor", "VfxStarsFourPointsColor (1)", "VfxStarsFourPointsColor (2)");
		Stage.Animate ("back", "tyre-front");
		Stage.Script<SFmainScene> ();

		// The truck's script stays off through 0.9 s, is on by 1.0 s, and is off again by 6.2 s,
		// with the truck past x = -50 and both wheel animators stopped.
		Host.Run (0.9f);
		Assert.False (truck.enabled);
		Host.Run (0.1f);
		Assert.True (truck.enabled);
		Host.Run (5.2f);
		Assert.False (truck.enabled);
		Assert.False (Stage.Animated ("back") || Stage.Animated ("tyre-front"));
		float stopped = truck.transform.position.x;
		Assert.True (stopped < -50);

		Host.Run (26.9f);
		Assert.False (Stage.Playing ("VfxStarsFourPointsColor"));
		Host.Run (0.1f);
		Assert.Equal (stopped, truck.transform.position.x);
		Stage.At ("ball2", 3.933f, -2.595f);
		Stage.At ("ball1", 2.602f, -2.583f);
		Stage.At ("ball", 1.227f, -2.583f);
		Stage.At ("pack", 0.15f, -1.62f);
		Stage.At ("pack1", 0.273f, -1.828f);
		Stage.At ("pack2", -0.431f, -1.707f);
		Stage.At ("pack3", 0.269f, -1.757f);
		Stage.At ("pack4", -0.355f, -0.971f);
		Stage.At ("pack5", -1.193f, -1.703f);
		Stage.At ("pack6", -0.986f, -1.053f);
		Stage.At ("char", -3.03f, -1.06f);
		Stage.At ("title", -2.45f, 2.05f);
		Stage.At ("play", 2.74f, 1.79f);
		Assert.True (Stage.Animated ("close-eye") && Stage.Animated ("title") && Stage.Animated ("play"));
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor") && Stage.Playing ("VfxStarsFourPointsColor (1)") && Stage.Playing ("VfxStarsFourPointsColor (2)"));
	}

	[Fact]
	public void TitlePlayButtonStartsTheFirstScene ()
	{
		Stage.Load ("SFmainScene");
		Stage.Make ("ClickSound");
		Stage.Script<SFmainScene> ();
		Stage.Next ("playbutton", "SFScene1", "Interstitial");
	}
}
