/*
 * Checks scenes one to three: leathers loaded one by one onto the truck, the truck driving off and
 * the next buttons, leaving scene two early, leathers arriving and becoming draggable, each washed
 * in the tub, then hung with its hanger. Each test loads its scene, makes the named objects,
 * touches pairs of them, and checks visibility, animators, colliders and effects after set amounts
 * of game time.
 */
using UnityEngine;
using Xunit;

public class Scene1To3Tests
{
	/// <summary>
	/// Names of the numbered copies: index 0 is the plain name and any other index is added in
	/// brackets, so Leather (3) gives leather (3).
	/// </summary>
	static string Leather (int i)
	{
		return i == 0 ? "leather" : "leather (" + i + ")";
	}

	static string Hand (int i)
	{
		return i == 0 ? "hand-indicarion" : "hand-indicarion (" + i + ")";
	}

	static string Hanger (int i)
	{
		return i == 0 ? "hanger" : "hanger (" + i + ")";
	}

	[Fact]
	public void TruckIsLoadedLeatherByLeather ()
	{
		Stage.Load ("SFScene1");
		Stage.Make (Stage.Numbered ("leather ({0})", 1, 5));
		Stage.Make (Stage.Numbered ("hand-indicarion ({0})", 1, 5));
		Stage.Make ("leather", "hand-indicarion", "door-back", "door-front", "next1", "VfxStarsFourPointsColor");
		Stage.Open ("leather");
		Stage.Script<Scene1Collider> ("truck");

		// Each of the six leathers is touched against the truck in turn; one second on, Stage.At
		// is given its spot and its hand hint is hidden, and 1.1 s after that the next leather and
		// hint are shown and live.
		for (int i = 0; i <= 5; i++) {
			// The stars are stopped first so that the check after the touch shows this touch
			// started them again.
			Stage.Stop ("VfxStarsFourPointsColor");
			Stage.Touch (Leather (i), "truck");
			Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
			Host.Run (1);
			Stage.At (Leather (i), 1.35f, -0.4f);
			Assert.False (Stage.Shown (Hand (i)) || Stage.Animated (Hand (i)));
			Host.Run (1.1f);
			if (i < 5) {
				Assert.True (Stage.Shown (Hand (i + 1)) && Stage.Animated (Hand (i + 1)));
				Assert.True (Stage.Animated (Leather (i + 1)) && Stage.Colliding (Leather (i + 1)));
			}
		}
		Assert.False (Stage.Shown ("door-back") || Stage.Shown ("door-front"));
		// After the sixth leather, next1 is still hidden 3.5 s after that touch and shown by 3.6
		// s.
		Host.Run (1.4f);
		Assert.False (Stage.Shown ("next1"));
		Host.Run (0.1f);
		Assert.True (Stage.Shown ("next1") && Stage.Animated ("next1") && Stage.ButtonOn ("next1"));
	}

	[Fact]
	public void TruckDrivesOffAndNextButtonsLoadTheFollowingScenes ()
	{
		Stage.Load ("SFScene1");
		Stage.Make ("ClickSound");
		Stage.Script<SFScene1> ();
		Stage.Next ("nextscene", "SFScene2", "Interstitial");

		// Scene two's objects are made only after the press; SceneManager.LoadScene destroys every
		// object present when it runs.
		ScrollingScript road = Stage.Make ("bg1").AddComponent<ScrollingScript> ();
		Stage.Make ("back", "tyre-front", "next1", "ClickSound", "VfxStarsFourPointsColor");
		Stage.Animate ("back", "tyre-front");
		Stage.Script<SFScene2> ();
		// The road and the wheel animators run through 3.9 s and are all off by 4.0 s; the next
		// button follows at 5.0 s, while the road's x stays where it stopped.
		Host.Run (3.9f);
		Assert.True (road.enabled && Stage.Animated ("back"));
		Host.Run (0.1f);
		Assert.False (road.enabled || Stage.Animated ("back") || Stage.Animated ("tyre-front"));
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
		float stopped = road.transform.position.x;
		Host.Run (0.9f);
		Assert.False (Stage.Shown ("next1"));
		Host.Run (0.1f);
		Assert.Equal (stopped, road.transform.position.x);
		Assert.True (Stage.Shown ("next1") && Stage.Animated ("next1") && Stage.ButtonOn ("next1"));
		Stage.Next ("nextscene", "SFScene3", "Interstitial");
	}

	[Fact]
	public void LeavingScene2BeforeTheRoadStopsEndsItsWait ()
	{
		Stage.Load ("SFScene2");
		Stage.Make ("ClickSound");
		Stage.Script<SFScene2> ();
		Host.Run (1);
		Stage.Next ("nextscene", "SFScene3", "Interstitial");
		// These five seconds pass the 4 s mark where scene two's timed steps would run; Host.Frame
		// drops any waiting coroutine whose owner is destroyed or inactive, so the test passes
		// when nothing throws.
		Host.Run (5);
	}

	[Fact]
	public void LeathersArriveASecondApartThenTheFirstCanBeDragged ()
	{
		Stage.Load ("SFScene3");
		Stage.Make ("leather", "leather (1)", "leather (2)", "leather (3)", "leather (4)", "ClickSound");
		Stage.Script<SFScene3> ();
		Host.Run (3);
		Stage.At ("leather", 2.55f, -1.76f);
		Host.Run (1);
		Stage.At ("leather (1)", 2.15f, -1.72f);
		Host.Run (1);
		Stage.At ("leather (2)", 1.77f, -1.74f);
		// The first leather is animated with its collider on only once the fourth leather has
		// arrived, at 6 s and not at 5 s.
		Assert.False (Stage.Colliding ("leather"));
		Host.Run (1);
		Stage.At ("leather (3)", 1.39f, -1.8f);
		Assert.True (Stage.Animated ("leather") && Stage.Colliding ("leather"));
		Host.Run (1);
		Stage.At ("leather (4)", 1f, -1.82f);
		Stage.Next ("nextscene", "SFScene4", "Interstitial");
	}

	[Fact]
	public void EachLeatherIsWashedInTheTub ()
	{
		Stage.Load ("SFScene3");
		Stage.Make ("leather", "leather (1)", "leather (2)", "leather (3)", "leather (4)", "water2_add", "leathercollider");
		Stage.Make (Stage.Numbered ("leather ({0})", 10, 14));
		Stage.Make (Stage.Numbered ("water2_add ({0})", 1, 5));
		Stage.Script<Scene3Collider> ("tub");
		// Spots for the leather collider after washes two to five; index 0 is never read, since
		// that check runs only when i > 0.
		Vector3[] rails = { new Vector3 (), new Vector3 (1.87f, 1.32f, 0), new Vector3 (0.01f, 1.1f, 0), new Vector3 (-2.11f, 1.12f, 0), new Vector3 (-3.91f, 1.56f, 0) };

		for (int i = 0; i <= 4; i++) {
			string washed = "leather (" + (10 + i) + ")";
			Stage.Open (Leather (i));
			Stage.Animate (Leather (i));
			// Turning the collider off before each wash makes the later Colliding check show that
			// this wash turned it on again.
			Stage.Find ("leathercollider").GetComponent<BoxCollider> ().enabled = false;
			Stage.Touch (Leather (i), "tub");
			Assert.False (Stage.Animated (Leather (i)) || Stage.Colliding (Leather (i)));
			Host.Run (1);
			Stage.At (Leather (i), -2.55f, -0.73f);
			Host.Run (1.5f);
			Assert.False (Stage.Shown (Leather (i)));
			Assert.True (Stage.Shown (washed));
			Host.Run (1);
			Stage.At (washed, -2.509f, 0.233f);
			Assert.True (Stage.Playing ("water2_add") && Stage.Colliding (washed));
			Host.Run (1.5f);
			Assert.False (Stage.Playing ("water2_add"));
			// Each wash stops the main water effect and starts its numbered copy, so the first
			// wash (i = 0) starts water2_add (1).
			Assert.True (Stage.Playing ("water2_add (" + (i + 1) + ")"));
			if (i > 0) {
				Host.Frame ();
				Stage.At ("leathercollider", rails [i].x, rails [i].y);
				Assert.True (Stage.Colliding ("leathercollider"));
			}
		}
	}

	[Fact]
	public void WashedLeathersAreHungUpWithTheirHangers ()
	{
		Stage.Load ("SFScene3");
		Stage.Make ("hanger", "leather (1)", "leather (2)", "leather (3)", "leather (4)", "next1", "VfxStarsFourPointsColor");
		Stage.Make (Stage.Numbered ("leather ({0})", 10, 14));
		Stage.Make (Stage.Numbered ("hanger ({0})", 1, 4));
		Stage.Script<Scene3LeatherCollider> ("leathercollider");
		Stage.Script<Scene3HangerCollider> ("hangercollider");
		// Where each washed leather hangs and where each hanger ends; hooks also gives the hanger
		// collider's spot for every hanger after the first.
		Vector3[] hung = { new Vector3 (3.93f, 1.79f, 0), new Vector3 (1.87f, 1.32f, 0), new Vector3 (-0.06f, 1.17f, 0), new Vector3 (-2.03f, 1.3f, 0), new Vector3 (-3.86f, 1.73f, 0) };
		Vector3[] hooks = { new Vector3 (3.939f, 2.596f, 0), new Vector3 (1.84f, 2.04f, 0), new Vector3 (-0.02f, 1.71f, 0), new Vector3 (-1.95f, 1.84f, 0), new Vector3 (-3.94f, 2.24f, 0) };

		for (int i = 0; i <= 4; i++) {
			string washed = "leather (" + (10 + i) + ")";
			Stage.Open (washed);
			Stage.Open ("leathercollider");
			Stage.Touch (washed, "leathercollider");
			Host.Run (1);
			Stage.At (washed, hung [i].x, hung [i].y);
			Assert.False (Stage.Colliding (washed) || Stage.Colliding ("leathercollider"));
			Assert.False (Stage.Find ("leathercollider").GetComponent<Scene3LeatherCollider> ().enabled);
			Assert.True (Stage.Shown (Hanger (i)) && Stage.Animated (Hanger (i)) && Stage.Colliding (Hanger (i)));
			// One frame runs before the hanger collider's spot is given to Stage.At; for the first
			// hanger none is given.
			Host.Frame ();
			if (i > 0)
				Stage.At ("hangercollider", hooks [i].x, hooks [i].y);

			// As with the truck, the stars are stopped so that the hanger's touch must start them
			// again.
			Stage.Stop ("VfxStarsFourPointsColor");
			Stage.Touch (Hanger (i), "hangercollider");
			Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
			Assert.False (Stage.Animated (Hanger (i)) || Stage.Colliding (Hanger (i)));
			Host.Run (1);
			Stage.At (Hanger (i), hooks [i].x, hooks [i].y);
			if (i < 4)
				Assert.True (Stage.Animated (Leather (i + 1)) && Stage.Colliding (Leather (i + 1)));
		}
		Assert.True (Stage.Shown ("next1") && Stage.Animated ("next1") && Stage.ButtonOn ("next1"));
	}
}
