/*
 * Checks scene four, one shape per test. The constructor, which xUnit runs afresh for each test,
 * loads the scene, makes the leathers, buttons, cutters, chalks and chalk tips and the four sets
 * of dull and cut lines with their scripts, and fills the SFScene4 script's chalk and dull-line
 * fields. Each test presses its shape's chalk button, marks every line in order, presses the
 * cutter button, cuts every line, and checks which buttons, leather and effects come next.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Scene 4: each shape is marked by a chalk drawn over its dull lines, then cut by a cutter drawn
// over the marked lines. Chalk line i draws cut line i; cutting line i dims chalk line i.
public class Scene4Tests
{
	/// <summary>
	/// Line names per shape in touch order: dull line i pairs with cut line i, and each pair of
	/// lists has the same length, 19 for the first two shapes and 21 for the last two.
	/// </summary>
	static readonly string[] shape1Chalk = new[] { "line" }.Concat (Stage.Numbered ("line ({0})", 1, 18)).ToArray ();
	static readonly string[] shape1Cut = Stage.Numbered ("line{0}", 1, 19);
	static readonly string[] shape2Chalk = new[] { "lineShapeDull1", "lineShapeDull(11)", "lineShapeDull(21)", "lineShapeDull(31)", "lineShapeDull(41)",
		"lineShapeDull(51)", "lineShapeDull(61)", "lineShapeDull(71)", "lineShapeDull(81)", "lineShapeDull(91)", "lineShapeDull(100)", "lineShapeDull(111)",
		"lineShapeDull(122)", "lineShapeDull(133)", "lineShapeDull(144)", "lineShapeDull(155)", "lineShapeDull(166)", "lineShapeDull(177)", "lineShapeDull(188)" };
	static readonly string[] shape2Cut = new[] { "lineShape1" }.Concat (Stage.Numbered ("lineShape({0})", 1, 18)).ToArray ();
	static readonly string[] shape3Chalk = new[] { "linedullshape3" }.Concat (Stage.Numbered ("linedullshape3({0})", 1, 20)).ToArray ();
	static readonly string[] shape3Cut = new[] { "lineShape3" }.Concat (Stage.Numbered ("lineShape3({0})", 1, 20)).ToArray ();
	/// <summary>
	/// Find compares names exactly, so the dull line numbered 16 is listed with its capital S.
	/// </summary>
	static readonly string[] shape4Chalk = new[] { "linedullshape2" }.Concat (Stage.Numbered ("linedullshape2({0})", 1, 20)).Select (n => n == "linedullshape2(16)" ? "linedullShape2(16)" : n).ToArray ();
	static readonly string[] shape4Cut = new[] { "lineShape2" }.Concat (Stage.Numbered ("lineShape2({0})", 1, 20)).ToArray ();

	SFScene4 scene;

	public Scene4Tests ()
	{
		Stage.Load ("SFScene4");
		Stage.Make ("leather1", "leather2", "leather3", "leather4", "leather5", "chalkbtn", "chalkbtn (1)", "chalkbtn (2)", "chalkbtn (3)",
			"cutter", "cutterbtn (2)", "cutterbtn (3)", "cutterbtn (4)", "next1", "ClickSound", "VfxStarsFourPointsColor");
		Stage.Make (Stage.Numbered ("cuttercuttingShape{0}", 1, 4));
		Stage.Make (Stage.Numbered ("cuttershape{0}", 1, 4));
		scene = Stage.Script<SFScene4> ();
		// The scene script's chalk and dull-line fields are set to objects made here, which the
		// tests later read back through activeSelf.
		scene.chalk = Chalk ("chalk (2)");
		scene.chalk2 = Chalk ("chalk (2ndC)");
		scene.chalk3 = Chalk ("chalk (3)");
		scene.chalk4 = Chalk ("chalk (4)");
		// The third and fourth shapes are marked by tips held under chalk (3) and chalk (4); a
		// child counts as active in the hierarchy only while its parent is, and SetParent keeps
		// the tip's world position.
		Chalk ("Chalk3rdShape", scene.chalk3);
		Chalk ("Chalk4rdShape", scene.chalk4);
		scene.linedull = Stage.Make ("linedull", false);
		scene.linedull1 = Stage.Make ("linedull1", false);
		scene.linedullshape3 = Stage.Make ("linedullshape3 lines", false);
		scene.linedullshape4 = Stage.Make ("linedullshape4 lines", false);

		// Only the first two shapes' chalk-line scripts are handed their chalk object; the scripts
		// of shapes three and four get none.
		foreach (string name in Lines<Scene4shape1Collider> (shape1Chalk))
			Stage.Find (name).GetComponent<Scene4shape1Collider> ().Chalk = scene.chalk;
		foreach (string name in Lines<Scene4shape2Collider> (shape2Chalk))
			Stage.Find (name).GetComponent<Scene4shape2Collider> ().Chalk2 = scene.chalk2;
		// The third shape's lines carry the scripts numbered 4 and the fourth shape's lines those
		// numbered 3, for chalk and cut lines alike.
		Lines<Scene4shape4Collider> (shape3Chalk);
		Lines<Scene4shape3Collider> (shape4Chalk);
		Lines<Scene4shape1cuttingCollider> (shape1Cut);
		Lines<Scene4shape2cuttingCollider> (shape2Cut);
		Lines<Scene4shape4cuttingCollider> (shape3Cut);
		Lines<Scene4shape3cuttingCollider> (shape4Cut);
	}

	// A chalk put out by its button, or the tip of one.
	static GameObject Chalk (string name, GameObject holder = null)
	{
		GameObject chalk = Stage.Make (name, holder != null);
		chalk.GetComponent<BoxCollider> ().enabled = true;
		if (holder != null)
			chalk.transform.SetParent (holder.transform);
		return chalk;
	}

	// Lines with the script on each; only the first can be touched at first.
	static string[] Lines<T> (string[] names) where T : Component, new()
	{
		foreach (string name in names)
			Stage.Make (name).AddComponent<T> ();
		Stage.Open (names [0]);
		return names;
	}

	static void Mark (string chalk, string[] dull, string[] cut)
	{
		// Touches each dull line in order and checks that its cut line goes from hidden to shown;
		// since Lines opens only the first line, the order of touches matters.
		for (int i = 0; i < dull.Length; i++) {
			Assert.False (Stage.Shown (cut [i]));
			Stage.Touch (chalk, dull [i]);
			Assert.True (Stage.Shown (cut [i]), cut [i] + " is not drawn");
		}
	}

	static void Cut (string cutter, string[] dull, string[] cut)
	{
		// Touches each cut line with the cutter: the cut line must hide, and its dull line must
		// show again at alpha 50/255, compared to three decimal places.
		for (int i = 0; i < cut.Length; i++) {
			Stage.Touch (cutter, cut [i]);
			Assert.False (Stage.Shown (cut [i]), cut [i] + " is not cut");
			Assert.True (Stage.Shown (dull [i]));
			Assert.Equal (50 / 255f, Stage.Alpha (dull [i]), 3);
		}
	}

	static void AllOff (string[] lines)
	{
		// Passes when no line in the list still collides; Stage.Colliding serves as the predicate.
		Assert.DoesNotContain (lines, Stage.Colliding);
	}

	[Fact]
	public void Shape1IsMarkedWithChalkAndCut ()
	{
		// The chalk button is on and animated by 2.9 s; at 3.0 s the first leather's spot is given
		// to Stage.At.
		Host.Run (2.9f);
		Assert.True (Stage.ButtonOn ("chalkbtn") && Stage.Animated ("chalkbtn"));
		Host.Run (0.1f);
		Stage.At ("leather1", -0.85f, 0.01f);
		Stage.Press ("chlkbutton");
		Assert.True (Stage.Clicked () && scene.chalk.activeSelf && scene.linedull.activeSelf);

		// An out-of-order touch: line (5) pairs with line6, which must stay hidden while the
		// earlier lines are unmarked.
		Stage.Touch ("chalk (2)", "line (5)");
		Assert.False (Stage.Shown ("line6"));
		Mark ("chalk (2)", shape1Chalk, shape1Cut);
		Assert.False (scene.chalk.activeSelf);
		Assert.False (Stage.ButtonOn ("chalkbtn") || Stage.Animated ("chalkbtn"));
		Assert.True (Stage.ButtonOn ("cutter") && Stage.Animated ("cutter"));
		// One second after the last mark, no chalk line of the first shape may still collide.
		Host.Run (1);
		AllOff (shape1Chalk);

		Stage.Press ("cutterbtn");
		Assert.True (Stage.Shown ("cuttercuttingShape1") && Stage.Colliding ("cuttercuttingShape1"));
		Cut ("cuttershape1", shape1Chalk, shape1Cut);
		Assert.False (Stage.Shown ("leather1") || Stage.Shown ("cuttercuttingShape1") || Stage.Colliding ("cuttershape1"));
		Assert.True (Stage.Shown ("leather2"));
		// Half a second after the last cut, the cutter is off and the chalk button for shape two
		// has taken over.
		Host.Run (0.5f);
		Assert.False (Stage.ButtonOn ("cutter") || Stage.Shown ("chalkbtn"));
		Assert.True (Stage.Shown ("chalkbtn (1)") && Stage.ButtonOn ("chalkbtn (1)") && Stage.Animated ("chalkbtn (1)"));
	}

	[Fact]
	public void Shape2IsMarkedWithChalkAndCut ()
	{
		// Each test starts from a fresh scene, so shapes two to four begin with their own button
		// press at time zero, with the earlier shapes unmarked.
		Stage.Press ("chlkbutton1");
		Assert.True (Stage.Clicked () && scene.chalk2.activeSelf && scene.linedull1.activeSelf);
		Mark ("chalk (2ndC)", shape2Chalk, shape2Cut);
		Assert.False (scene.chalk2.activeSelf);
		Host.Run (0.5f);
		Assert.False (Stage.ButtonOn ("chalkbtn (1)") || Stage.Shown ("cutter"));
		Assert.True (Stage.Shown ("cutterbtn (2)") && Stage.ButtonOn ("cutterbtn (2)") && Stage.Animated ("cutterbtn (2)"));

		Stage.Press ("cutterbtn2");
		Assert.True (Stage.Shown ("cuttercuttingShape2") && Stage.Colliding ("cuttercuttingShape2"));
		Cut ("cuttershape2", shape2Chalk, shape2Cut);
		Assert.False (Stage.Shown ("leather2") || Stage.Colliding ("cuttershape2"));
		Assert.True (Stage.Shown ("leather3"));
		Host.Run (0.5f);
		Assert.False (Stage.ButtonOn ("cutterbtn (2)"));
		Assert.True (Stage.Shown ("chalkbtn (2)") && Stage.ButtonOn ("chalkbtn (2)") && Stage.Animated ("chalkbtn (2)"));
	}

	[Fact]
	public void Shape3IsMarkedWithChalkAndCut ()
	{
		Stage.Press ("chlkbutton3");
		Assert.True (scene.chalk3.activeSelf && scene.linedullshape3.activeSelf);
		Mark ("Chalk3rdShape", shape3Chalk, shape3Cut);
		Assert.False (Stage.Shown ("chalk (3)") || Stage.Colliding ("Chalk3rdShape") || Stage.ButtonOn ("chalkbtn (2)"));
		Assert.True (Stage.Shown ("cutterbtn (3)") && Stage.ButtonOn ("cutterbtn (3)") && Stage.Animated ("cutterbtn (3)"));
		Host.Run (1);
		AllOff (shape1Chalk);

		Stage.Press ("cutterbtn3");
		Assert.True (Stage.Shown ("cuttercuttingShape3") && Stage.Colliding ("cuttershape3"));
		Cut ("cuttershape3", shape3Chalk, shape3Cut);
		Assert.False (Stage.Shown ("leather3") || Stage.Colliding ("cuttershape3"));
		Assert.True (Stage.Shown ("leather4"));
		Host.Run (0.5f);
		Assert.False (Stage.ButtonOn ("cutterbtn (3)") || Stage.Shown ("chalkbtn (2)"));
		Assert.True (Stage.Shown ("chalkbtn (3)") && Stage.ButtonOn ("chalkbtn (3)") && Stage.Animated ("chalkbtn (3)"));
	}

	[Fact]
	public void Shape4IsMarkedWithChalkAndCutThenNextLoadsScene5 ()
	{
		Stage.Press ("chlkbutton4");
		Assert.True (scene.chalk4.activeSelf && scene.linedullshape4.activeSelf);
		Mark ("Chalk4rdShape", shape4Chalk, shape4Cut);
		Assert.False (Stage.Shown ("chalk (4)") || Stage.Colliding ("Chalk4rdShape") || Stage.ButtonOn ("chalkbtn (3)"));
		Assert.True (Stage.Shown ("cutterbtn (4)") && Stage.ButtonOn ("cutterbtn (4)") && Stage.Animated ("cutterbtn (4)"));
		Host.Run (1);
		AllOff (shape1Chalk);

		Stage.Press ("cutterbtn4");
		Assert.True (Stage.Shown ("cuttercuttingShape4") && Stage.Colliding ("cuttershape4"));
		Cut ("cuttershape4", shape4Chalk, shape4Cut);
		Assert.False (Stage.Shown ("leather4") || Stage.Colliding ("cuttershape4"));
		Assert.True (Stage.Shown ("leather5"));
		Host.Run (0.5f);
		Assert.False (Stage.ButtonOn ("cutterbtn (4)") || Stage.Shown ("chalkbtn (3)"));
		Assert.True (Stage.Shown ("next1") && Stage.ButtonOn ("next1") && Stage.Playing ("VfxStarsFourPointsColor"));
		// After the last shape, next1 is on and the stars play; this press passes null where the
		// earlier scenes pass Interstitial.
		Stage.Next ("nextscene", "SFScene5", null);
	}
}
