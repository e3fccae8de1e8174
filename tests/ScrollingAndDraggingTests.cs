/*
 * Checks ScrollingScript and DragLeather against a main camera at z = -10. The scrolling test
 * follows a three-part background as it moves and loops its first part behind the last. The
 * dragging test checks that a dragged leather follows the pointer on the z = 0 plane and that the
 * tub removes its own drag script later.
 */
using UnityEngine;
using Xunit;

public class ScrollingAndDraggingTests
{
	static Camera MainCamera ()
	{
		// The camera looks down +z from -10 onto the z = 0 plane where the sprites lie.
		Camera camera = new GameObject ("Main Camera").AddComponent<Camera> ();
		camera.transform.position = new Vector3 (0, 0, -10);
		return camera;
	}

	[Fact]
	public void BackgroundScrollsAndPutsItsFirstPartBehindTheLastOnceOutOfView ()
	{
		Stage.Load ("SFScene2");
		Camera camera = MainCamera ();
		ScrollingScript scrolling = new GameObject ("bg1").AddComponent<ScrollingScript> ();
		scrolling.isLooping = true;
		Transform[] parts = new Transform[3];
		for (int i = 0; i < 3; i++) {
			// Three parts 20 wide at local x 0, 20 and 40 form one row under the scrolling object.
			parts [i] = new GameObject ("part" + i).AddComponent<SpriteRenderer> ().transform;
			parts [i].localScale = new Vector3 (20, 10, 1);
			parts [i].SetParent (scrolling.transform);
			parts [i].localPosition = new Vector3 (20 * i, 0, 0);
		}

		// The row moves 10 per second to the left. At -10, part 0 spans -20 to 0 and stays. At -20
		// it is moved behind the last part, to 40 + 20 = 60, while part 1 keeps 20.
		Host.Run (1);
		Assert.Equal (-10f, scrolling.transform.position.x, 3);
		Assert.Equal (0f, parts [0].localPosition.x, 3);
		Host.Run (1);
		Assert.Equal (-20f, scrolling.transform.position.x, 3);
		Assert.Equal (60f, parts [0].localPosition.x, 3);
		Assert.Equal (20f, parts [1].localPosition.x, 3);
		Assert.Equal (0f, camera.transform.position.x, 3);

		// Once linked, the camera moves with the background, 10 to the left in the next second.
		scrolling.isLinkedToCamera = true;
		Host.Run (1);
		Assert.Equal (-10f, camera.transform.position.x, 3);
		Assert.Equal (20f, parts [1].localPosition.x, 3);
	}

	[Fact]
	public void LeatherFollowsThePointerAndTheTubTakesItsOwnDragAway ()
	{
		Stage.Load ("SFScene3");
		MainCamera ();
		GameObject leather = Stage.Make ("leather (2)");
		leather.AddComponent<DragLeather> ();
		// Dragging at pointer (1440, 810) puts the leather at (4.4444, 2.5) with z kept at 0.
		Input.mousePosition = new Vector3 (1440, 810, 0);
		leather.SendMessage ("OnMouseDrag");
		Stage.At ("leather (2)", 4.4444f, 2.5f);
		Assert.Equal (0f, leather.transform.position.z);

		Stage.Make ("leather (12)", "water2_add", "water2_add (3)", "leathercollider");
		GameObject tub = Stage.Script<Scene3Collider> ("tub").gameObject;
		tub.AddComponent<DragLeather> ();
		Stage.Open ("leather (2)");
		// After the leather is dropped on the tub, the tub's own drag script is still there at 2.4
		// s and gone by 2.5 s, while the leather keeps its own.
		Stage.Touch ("leather (2)", "tub");
		Host.Run (2.4f);
		Assert.NotNull (tub.GetComponent<DragLeather> ());
		Host.Run (0.1f);
		Assert.Null (tub.GetComponent<DragLeather> ());
		Assert.NotNull (leather.GetComponent<DragLeather> ());
	}
}
