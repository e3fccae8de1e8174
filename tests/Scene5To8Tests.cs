/*
 * Plays scenes SFScene5 to SFScene8 through Stage and Host, checking after each touch, button
 * press or stretch of time which objects the scene scripts have shown, hidden, animated, opened or
 * switched on. Each test loads its scene, builds the named objects it needs with every part off,
 * attaches the scene script and sets its public fields, then plays the scene step by step. Each
 * test ends with Stage.Next, which checks the click, the scene loaded and the ad asked for. Colour
 * is shared by the ten ball-collider scripts of both grids. A deadline is checked by running just
 * short of it, asserting nothing has changed, then running the last 0.1 s.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Scene5To8Tests
{
	[Fact]
	public void PiecesAreStitchedByTheMachine ()
	{
		// Loading also empties the ad request list, so the closing Next sees only the request its
		// own press makes.
		Stage.Load ("SFScene5");
		// "1" to "20" are the pieces to place and "1Football" to "20Football" the pieces they
		// become. The next line adds the 34 stitches "daga1 (1)" to "daga1 (34)".
		Stage.Make (Stage.Numbered ("{0}", 1, 20));
		Stage.Make (Stage.Numbered ("{0}Football", 1, 20));
		Stage.Make (Stage.Numbered ("daga1 ({0})", 1, 34));
		Stage.Make ("button", "machine", "daga1", "ClickSound", "VfxStarsFourPointsColor");
		// Only pieces 1 to 3 and the button start shown and open; every later piece has to be
		// opened by the script.
		Stage.Show ("1", "2", "3", "button");
		foreach (string piece in new[] { "1", "2", "3", "button" })
			Stage.Open (piece);
		SFScene5 scene = Stage.Script<SFScene5> ();
		// next starts inactive so the end of the stitching can be seen switching it on.
		scene.next = Stage.Make ("next", false);

		// Touching piece n hides it, closes its collider and shows nFootball. For n up to 17 it
		// also shows and opens piece n + 3, so touching "1" offers "4". Pieces 18 to 20 were
		// already offered by touches 15 to 17, so nothing is expected beyond 20. The button stays
		// off throughout.
		for (int n = 1; n <= 20; n++) {
			Host.Frame ();
			Assert.False (Stage.Shown ("button") || Stage.ButtonOn ("button"));
			Stage.Touch (n.ToString ());
			Assert.False (Stage.Shown (n.ToString ()) || Stage.Colliding (n.ToString ()));
			Assert.True (Stage.Shown (n + "Football"));
			if (n <= 17)
				Assert.True (Stage.Shown ((n + 3).ToString ()) && Stage.Colliding ((n + 3).ToString ()));
		}
		// One frame after the twentieth touch the button is shown, on and animated.
		Host.Frame ();
		Assert.True (Stage.Shown ("button") && Stage.ButtonOn ("button") && Stage.Animated ("button"));

		// Press sends the method name to the scene object, the way the button would.
		Stage.Press ("machinebutton");
		Assert.True (Stage.Clicked () && Stage.Shown ("machine"));
		Assert.False (Stage.ButtonOn ("button") || Stage.Animated ("button"));
		// The machine animates one second after the press.
		Host.Run (1);
		Assert.True (Stage.Animated ("machine"));
		// 35 stitch names in the order they appear: "daga1", then "daga1 (1)" to "daga1 (34)".
		string[] stitches = new string[35];
		stitches [0] = "daga1";
		Stage.Numbered ("daga1 ({0})", 1, 34).CopyTo (stitches, 1);
		// Each stitch must be hidden until its own 0.1 s step, so stitch k appears 1 + 0.1 × (k +
		// 1) s after the press; the last one at 4.5 s.
		for (int k = 0; k < 35; k++) {
			Assert.False (Stage.Shown (stitches [k]));
			Host.Run (0.1f);
			Assert.True (Stage.Shown (stitches [k]));
		}
		Assert.False (scene.next.activeSelf);
		// 0.1 s after the last stitch, 4.6 s after the press, the machine hides, next turns on and
		// the stars play.
		Host.Run (0.1f);
		Assert.False (Stage.Shown ("machine"));
		Assert.True (scene.next.activeSelf && Stage.Playing ("VfxStarsFourPointsColor"));
		Stage.Next ("nextbutton", "SFScene6", "Chartboost");
	}

	[Fact]
	public void GridsAndPaintBottlesChooseTheBallColliderAndPaint ()
	{
		Stage.Load ("SFScene6");
		Stage.Make ("completwfootball", "whitegridbutton", "blackgridbutton", "white", "Black", "ClickSound");
		string[] bottles = Stage.Numbered ("paint1 ({0})", 1, 5);
		Stage.Make (bottles);
		SFScene6 scene = Stage.Script<SFScene6> ();
		// Paint objects in field order, so paints[n - 1] belongs to bottle n.
		GameObject[] paints = { scene.paint1 = Stage.Make ("1", false), scene.paint2 = Stage.Make ("2", false), scene.paint3 = Stage.Make ("3", false),
			scene.paint4 = Stage.Make ("4", false), scene.paint5 = Stage.Make ("5", false) };
		// White-grid colliders in the order red, blue, gold, purple, grey, which is bottle 1 to 5.
		// The black-grid array below uses the same order with the "1" fields.
		GameObject[] white = { scene.ballcolliderRed = Stage.Make ("ballcolliderRed", false), scene.ballcolliderBlue = Stage.Make ("ballcolliderBlue", false),
			scene.ballcolliderGold = Stage.Make ("ballcolliderGold", false), scene.ballcolliderpurple = Stage.Make ("ballcolliderpurple", false),
			scene.ballcolliderGrey = Stage.Make ("ballcolliderGrey", false) };
		GameObject[] black = { scene.ballcolliderRed1 = Stage.Make ("ballcolliderRed1", false), scene.ballcolliderBlue1 = Stage.Make ("ballcolliderBlue1", false),
			scene.ballcolliderGold1 = Stage.Make ("ballcolliderGold1", false), scene.ballcolliderpurple1 = Stage.Make ("ballcolliderpurple1", false),
			scene.ballcolliderGrey1 = Stage.Make ("ballcolliderGrey1", false) };
		scene.grid = Stage.Make ("grid", false);
		scene.grid1 = Stage.Make ("grid1", false);

		// At 1.9 s the click has sounded but the white grid button is still off.
		Host.Run (1.9f);
		Assert.True (Stage.Clicked ());
		Assert.False (Stage.ButtonOn ("whitegridbutton"));
		// At 2 s the white grid button is on and animated, and completwfootball sits at (0, 0.01).
		Host.Run (0.1f);
		Stage.At ("completwfootball", 0, 0.01f);
		Assert.True (Stage.ButtonOn ("whitegridbutton") && Stage.Animated ("whitegridbutton"));

		// Each grid is played five times, once per bottle. The grid button shows its grid and its
		// backdrop, hides the other grid and both grid buttons, and offers all five bottles.
		// Bottle n then leaves only paint n and collider n of that grid active and turns every
		// bottle off.
		foreach (bool onBlack in new[] { false, true }) {
			for (int n = 1; n <= 5; n++) {
				Stage.Press (onBlack ? "blackbutton" : "whitebutton");
				Assert.Equal (onBlack, scene.grid1.activeSelf);
				Assert.Equal (!onBlack, scene.grid.activeSelf);
				Assert.True (Stage.Shown (onBlack ? "Black" : "white"));
				Assert.False (Stage.ButtonOn ("whitegridbutton") || Stage.ButtonOn ("blackgridbutton"));
				Assert.All (bottles, b => Assert.True (Stage.ButtonOn (b) && Stage.Animated (b)));

				// The bottle method is "paint" + n + "bottle", with "black" added on the black
				// grid; for example, "paint2bottleblack" should leave only ballcolliderBlue1 and
				// paint "2" active.
				Stage.Press ("paint" + n + "bottle" + (onBlack ? "black" : ""));
				for (int i = 1; i <= 5; i++) {
					Assert.Equal (i == n, (onBlack ? black : white) [i - 1].activeSelf);
					Assert.Equal (i == n, paints [i - 1].activeSelf);
				}
				Assert.All (bottles, b => Assert.False (Stage.ButtonOn (b) || Stage.Animated (b)));
			}
		}
		Stage.Next ("nextbutton", "SFScene7", "Chartboost");
	}

	// Five strokes of the script's paint colour its ball; the white grid's scripts then open the
	// black grid's button, the black grid's show next.
	static void Colour<T> (string paint, string ball) where T : MonoBehaviour, new()
	{
		// One run of a colour script: a wrong stroke, then five strokes of its own paint, then the
		// grid's follow-up.
		Stage.Load ("SFScene6");
		Stage.Make ("blackgridbutton", "VfxStarsFourPointsColor");
		// A ball name ending "balk" selects the black grid, whose balls are "ball (1)balk" to
		// "ball (5)balk".
		bool onBlack = ball.EndsWith ("balk");
		string[] balls = Stage.Numbered (onBlack ? "ball ({0})balk" : "ball ({0})", 1, 5);
		Stage.Make (balls);
		Stage.Show (balls);
		// The script sits on "ballcollider" with its collider on, so each Touch lands on it.
		T script = Stage.Script<T> ("ballcollider");
		GameObject next = Stage.Make ("next", false);
		// The next field is set through reflection, and only for black-grid scripts.
		if (onBlack)
			typeof (T).GetField ("next").SetValue (script, next);
		// Paints "1" to "5" go into the script's paint1 to paint5 fields by name, with colliders
		// on so they can be touched.
		for (int i = 1; i <= 5; i++) {
			GameObject o = Stage.Make (i.ToString ());
			o.GetComponent<BoxCollider> ().enabled = true;
			typeof (T).GetField ("paint" + i).SetValue (script, o);
		}
		// Another paint is touched first; for paint "1" it is "2". All five balls must stay shown
		// after it and after the first right stroke.
		string other = paint == "1" ? "2" : "1";

		Stage.Touch (other, "ballcollider");
		Stage.Touch (paint, "ballcollider");
		Assert.All (balls, b => Assert.True (Stage.Shown (b)));
		// Strokes two to five set the ball's alpha to 100, 150, 200 and 255 out of 255; for
		// example, the third stroke gives 150/255 ≈ 0.588, compared to 3 places.
		foreach (int alpha in new[] { 100, 150, 200, 255 }) {
			Stage.Touch (paint, "ballcollider");
			Assert.Equal (alpha / 255f, Stage.Alpha (ball), 3);
		}
		// After the fifth stroke only the chosen ball is shown, the paint object is destroyed and
		// the stars play.
		Assert.All (balls, b => Assert.Equal (b == ball, Stage.Shown (b)));
		Assert.Null (GameObject.Find (paint));
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor"));
		// White-grid scripts open and animate the black grid button; black-grid scripts leave it
		// off.
		Assert.Equal (!onBlack, Stage.ButtonOn ("blackgridbutton") && Stage.Animated ("blackgridbutton"));
		// Two seconds after the fifth stroke, only black-grid scripts have switched next on.
		Host.Run (1.9f);
		Assert.False (next.activeSelf);
		Host.Run (0.1f);
		Assert.Equal (onBlack, next.activeSelf);
	}

	[Fact]
	public void FiveStrokesOfTheirPaintColourEachBall ()
	{
		// Each paint pairs with the same ball on both grids: 1 with ball 3, 2 with 2, 3 with 1, 4
		// with 5 and 5 with 4.
		Colour<BallColliderRed> ("1", "ball (3)");
		Colour<BallColliderBlue> ("2", "ball (2)");
		Colour<BallColliderGold> ("3", "ball (1)");
		Colour<BallColliderPurple> ("4", "ball (5)");
		Colour<BallColliderGrey> ("5", "ball (4)");
		Colour<BallColliderRed1> ("1", "ball (3)balk");
		Colour<BallColliderBlue1> ("2", "ball (2)balk");
		Colour<BallColliderGold1> ("3", "ball (1)balk");
		Colour<BallColliderPurple1> ("4", "ball (5)balk");
		Colour<BallColliderGrey1> ("5", "ball (4)balk");
	}

	[Fact]
	public void LeathersAreDyedAndThePanMixesTheWater ()
	{
		Stage.Load ("SFScene7");
		Stage.Make ("handle", "WaterShower", "hand-indicarion", "hand-indicarion (1)", "leather", "leather (1)", "leather (2)", "leather (3)",
			"leather (4)", "leather (5)", "water5", "led", "led1", "led2", "bottle", "bottle1", "bottle2", "bottle (1)", "bottle1 (1)", "bottle2 (1)",
			"1", "2", "3", "ParticleLoops", "fripan1", "fripan1 (1)", "fripan1 (2)", "water", "waterlayer", "waterAnimation", "water1",
			"VfxStarsFourPointsColor", "ClickSound");
		// The water image starts empty so its fill can be followed.
		Image water = Stage.Make ("ImageWater").AddComponent<Image> ();
		water.fillAmount = 0;
		Stage.Find ("handle").GetComponent<tk2dButton> ().enabled = true;
		Stage.Script<SFScene7> ();
		// The bowl script is where the pan is dropped; its NEXTBUTTON starts inactive.
		Bowlcollider bowl = Stage.Script<Bowlcollider> ("bowl");
		bowl.NEXTBUTTON = Stage.Make ("NEXTBUTTON", false);

		// The handle turns itself off, starts the shower and sets the fill to 0.01 at once. By
		// 1.65 s the fill reaches 1, and one more frame stops the shower and offers the first
		// leather.
		Stage.Press ("Handle");
		Assert.False (Stage.ButtonOn ("handle"));
		Assert.True (Stage.Playing ("WaterShower"));
		Assert.Equal (0.01f, water.fillAmount, 4);
		Host.Run (1.65f);
		Assert.Equal (1f, water.fillAmount, 3);
		Assert.False (Stage.Colliding ("leather"));
		Host.Frame ();
		Assert.False (Stage.Playing ("WaterShower"));
		Assert.True (Stage.Shown ("hand-indicarion") && Stage.Animated ("leather") && Stage.Colliding ("leather"));

		// Leather i becomes "leather (i + 3)"; for example, "leather (1)" becomes "leather (4)".
		// One second later the dyed leather sits at (2.67, 0.41) and the next leather is animated
		// and open.
		string[] leathers = { "leather", "leather (1)", "leather (2)" };
		for (int i = 0; i < 3; i++) {
			string dyed = "leather (" + (i + 3) + ")";
			Stage.Touch (leathers [i]);
			Assert.False (Stage.Shown (leathers [i]) || Stage.Colliding (leathers [i]));
			Assert.True (Stage.Shown (dyed));
			Host.Run (1);
			Stage.At (dyed, 2.67f, 0.41f);
			if (i < 2)
				Assert.True (Stage.Animated (leathers [i + 1]) && Stage.Colliding (leathers [i + 1]));
		}
		Assert.False (water.enabled || Stage.Shown ("hand-indicarion"));
		Assert.True (Stage.Shown ("water5") && Stage.Shown ("hand-indicarion (1)"));

		// Each bottle: its lid off, the bottle poured, its colour shown, the next bottle offered.
		string[] order = { "bottle2", "bottle1", "bottle" };
		// Lids and colours follow the bottle order: bottle2 with led2 shows colour "3", bottle1
		// with led1 shows "1", and bottle with led shows "2".
		string[] lids = { "led2", "led1", "led" };
		string[] colours = { "3", "1", "2" };
		for (int i = 0; i < 3; i++) {
			Assert.True (Stage.ButtonOn (lids [i]) && Stage.Colliding (order [i]));
			Stage.Press (lids [i] + "btn");
			Assert.False (Stage.ButtonOn (lids [i]));
			Stage.Touch (order [i]);
			Assert.False (Stage.Shown (order [i]) || Stage.Shown ("hand-indicarion (1)"));
			Assert.True (Stage.Shown (order [i] + " (1)"));
			// The particles are stopped before each wait, so Playing afterwards shows the pour
			// started them again.
			Stage.Stop ("ParticleLoops");
			// Two seconds after a pour the lid is back at (-6.56, -1.8), the colour is shown and
			// the pouring copy " (1)" is hidden.
			Host.Run (2);
			Stage.At (lids [i], -6.56f, -1.8f);
			Assert.True (Stage.Shown (colours [i]) && Stage.Playing ("ParticleLoops"));
			Assert.False (Stage.Shown (order [i] + " (1)"));
		}
		// Three seconds after the last bottle, all bottles are closed, colour "1" is hidden and
		// the pan is offered.
		Host.Run (3);
		Assert.False (Stage.Colliding ("bottle") || Stage.Colliding ("bottle1") || Stage.Colliding ("bottle2") || Stage.Shown ("1"));
		Assert.True (Stage.Shown ("fripan1") && Stage.Animated ("fripan1") && Stage.Colliding ("fripan1"));

		Stage.Touch ("fripan1");
		Assert.False (Stage.Shown ("fripan1"));
		Assert.True (Stage.Shown ("fripan1 (1)") && Stage.Shown ("water") && Stage.Colliding ("fripan1 (1)"));
		Host.Frame ();
		Stage.At ("fripan1 (1)", 1.43f, 0.77f);

		// Dropping the full pan on the bowl swaps it for "fripan1 (2)" and shows the water layer.
		// The water animates one second later, and by two seconds the pan and water1 are hidden
		// and NEXTBUTTON is on.
		Stage.Touch ("fripan1 (1)", "bowl");
		Assert.False (Stage.Shown ("fripan1 (1)") || Stage.Colliding ("fripan1 (1)") || Stage.Shown ("water"));
		Assert.True (Stage.Shown ("fripan1 (2)") && Stage.Shown ("waterlayer"));
		Host.Run (1);
		Assert.True (Stage.Animated ("waterAnimation"));
		Host.Run (1);
		Assert.False (Stage.Shown ("fripan1 (2)") || Stage.Shown ("water1"));
		Assert.True (bowl.NEXTBUTTON.activeSelf && Stage.Playing ("VfxStarsFourPointsColor"));
		Stage.Next ("next", "SFScene8", "Chartboost");
	}

	[Fact]
	public void BowlSwapsItsCollidersAndNextLoadsScene9 ()
	{
		Stage.Load ("SFScene8");
		Stage.Make ("bowl (1)", "VfxStarsFourPointsColor", "ClickSound");
		// The bowl is opened so the touch reaches the script, which swaps the before and after
		// colliders and plays the stars.
		Stage.Open ("bowl (1)");
		SFScene8 scene = Stage.Script<SFScene8> ();
		scene.bowlbeforecollider = Stage.Make ("bowlbeforecollider");
		scene.bowlafterCollider = Stage.Make ("bowlafterCollider", false);
		Stage.Touch ("bowl (1)");
		Assert.True (Stage.Playing ("VfxStarsFourPointsColor") && scene.bowlafterCollider.activeSelf);
		Assert.False (scene.bowlbeforecollider.activeSelf);
		Stage.Next ("nextbtn", "SFScene9", "Chartboost");
	}
}
