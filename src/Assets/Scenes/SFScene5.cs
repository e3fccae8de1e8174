/*
 * Runs one scene in which twenty numbered sprites are cleared one at a time by trigger contacts, a
 * button appears once they are all gone, and pressing it plays a timed reveal that ends by
 * activating the next object. OnTriggerEnter hides the numbered object that touched this one,
 * shows its matching "Football" sprite and brings in the object three numbers higher. Update polls
 * the twenty sprites every frame and keeps "button" hidden and unclickable while any of them is
 * still visible. machinebutton starts the machinemove coroutine, which reveals 35 sprites in
 * sequence and then activates next; nextbutton loads SFScene6. Apart from next, all state is held
 * in the enabled flags of scene components, which are looked up by name on each use.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// OnTriggerEnter(Collider) only runs with 3D physics, when one of the two colliders is a trigger
/// and at least one side has a Rigidbody. Each name passed to GameObject.Find must match an active
/// object that has the requested component, or the chained GetComponent call throws.
/// </summary>
public class SFScene5 : MonoBehaviour {
	/// <summary>
	/// The end of machinemove calls SetActive(true) on this object, and that is the only place this
	/// class touches it.
	/// </summary>
	public GameObject next;

	/// <summary>
	/// This class sets no initial state, so which numbered sprites and which button state are
	/// visible at start is whatever the scene holds when it loads.
	/// </summary>
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		// Every branch of this chain does the same thing, so order only decides how many lookups
		// run before a match. If just "20" is still visible, twenty Find calls run before the
		// button is hidden. Only when none of the twenty sprites is visible does control reach the
		// final branch.
		if (GameObject.Find("1").GetComponent<SpriteRenderer>().enabled)
		{

			// Disabling both the sprite and the tk2dButton hides the button and stops it taking
			// clicks. The Animator is left as it is here.
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;

		}

		else if (GameObject.Find("2").GetComponent<SpriteRenderer>().enabled)
		{

			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("3").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("4").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("5").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("6").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("7").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("8").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("9").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("10").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}  

		else if (GameObject.Find("11").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("12").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("13").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}  

		else if (GameObject.Find("14").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("15").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("16").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}  

		else if (GameObject.Find("17").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("18").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}

		else if (GameObject.Find("19").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}  

		else if (GameObject.Find("20").GetComponent<SpriteRenderer>().enabled)
		{
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		}  
		else if (GameObject.Find("button").GetComponent<SpriteRenderer>().enabled == false)
		{
			// Reached only after all twenty numbered sprites are hidden, and the "== false" test
			// above makes this a one-time switch back on rather than a write every frame. After
			// machinebutton runs, the button sprite stays enabled, so this branch no longer
			// matches and the tk2dButton and Animator it disabled stay off.
			GameObject.Find("button").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("button").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("button").GetComponent<Animator>().enabled = true;

		}

	}
	/// <summary>
	/// Dispatches on the name of the other object. For names 1 to 17 it retires that object and
	/// unlocks the object numbered three higher. Names that match no branch are ignored.
	/// </summary>
	void OnTriggerEnter (Collider Other)
	{

		// Worked chain: touching "1" shows "1Football" and brings in "4", touching "4" brings in
		// "7", and so on through 10, 13, 16 and 19. "2" leads through 5, 8, 11, 14, 17 to 20, and
		// "3" leads through 6, 9, 12, 15 to 18.
		if (Other.gameObject.transform.name == "1")
		{

			// The sprite and collider are switched off instead of deactivating the GameObject.
			// GameObject.Find only returns active objects, so Update and this method can still
			// locate it afterwards. With the BoxCollider disabled, the same object cannot trigger
			// this block again.
			GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("1").GetComponent<BoxCollider>().enabled = false;

			// Each cleared number has a counterpart named "<n>Football" that must exist in the
			// scene, even if hidden, for this lookup to succeed.
			GameObject.Find("1Football").GetComponent<SpriteRenderer>().enabled = true;
			// Enabling both the renderer and the collider of "4" makes it visible to Update and
			// able to fire this method in turn.
			GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("4").GetComponent<BoxCollider>().enabled = true;
		}
		else if(Other.gameObject.transform.name == "2")
		{

			GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("2").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("2Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("5").GetComponent<BoxCollider>().enabled = true;

		}
		else if (Other.gameObject.transform.name == "3")
		{

			GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("3").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("3Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("6").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "4")
		{

			GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("4").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("4Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("7").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "5")
		{
			GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("5").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("5Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("8").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "6")
		{

			GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("6").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("6Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("9").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "7")
		{
			GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("7").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("7Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("10").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("10").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "8")
		{

			GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("8").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("8Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("11").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("11").GetComponent<BoxCollider>().enabled = true;
		}

		// This starts a new if chain rather than continuing the else-if chain above. An object has
		// a single name, though, so at most one block across all the chains runs per contact.
		if (Other.gameObject.transform.name == "9")
		{
			GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("9").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("9Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("12").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("12").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "10")
		{
			GameObject.Find("10").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("10").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("10Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("13").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("13").GetComponent<BoxCollider>().enabled = true;
		}

		if (Other.gameObject.transform.name == "11")
		{
			GameObject.Find("11").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("11").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("11Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("14").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("14").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "12")
		{
			GameObject.Find("12").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("12").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("12Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("15").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("15").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "13")
		{
			GameObject.Find("13").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("13").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("13Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("16").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("16").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "14")
		{

			GameObject.Find("14").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("14").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("14Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("17").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("17").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "15")
		{
			GameObject.Find("15").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("15").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("15Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("18").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("18").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "16")
		{

			GameObject.Find("16").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("16").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("16Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("19").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("19").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "17")
		{
			GameObject.Find("17").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("17").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("17Football").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("20").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("20").GetComponent<BoxCollider>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "18")
		{

			// "18", "19" and "20" end their three chains, so they only show their Football sprite
			// and unlock nothing. Clearing the last visible numbered sprite is what lets Update
			// re-enable the button.
			GameObject.Find("18").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("18").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("18Football").GetComponent<SpriteRenderer>().enabled = true;

		}

		else if (Other.gameObject.transform.name == "19")
		{
			GameObject.Find("19").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("19").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("19Football").GetComponent<SpriteRenderer>().enabled = true;
		}
		else if (Other.gameObject.transform.name == "20")
		{
			GameObject.Find("20").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("20").GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("20Football").GetComponent<SpriteRenderer>().enabled = true;
		}
	}
	/// <summary>
	/// Button handler that starts the reveal. It plays "ClickSound", shows "machine", turns off the
	/// button's tk2dButton and Animator, and hands the rest of the timing to machinemove.
	/// </summary>
	public void machinebutton ()
	{
		GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
		GameObject.Find ("machine").GetComponent<SpriteRenderer>().enabled = true;
		// Disabling the tk2dButton before starting the coroutine keeps a second press from
		// launching a second overlapping machinemove. The button sprite is left enabled, so it
		// stays drawn, but its animation stops.
		GameObject.Find("button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("button").GetComponent<Animator>().enabled = false;

		// The coroutine runs on this MonoBehaviour, so it stops if this component's GameObject is
		// deactivated or destroyed before it finishes.
		StartCoroutine(machinemove());
	}
	/// <summary>
	/// The timeline is a 1 s pause, the machine Animator starting, 0.1 s, then 35 sprites revealed
	/// with 0.1 s after each one. That gives about 1 + 0.1 + 35 × 0.1 = 4.6 s of scaled game time,
	/// rounded up to frame boundaries, before next is activated.
	/// </summary>
	IEnumerator machinemove ()
	{

		// WaitForSeconds uses scaled time, so a Time.timeScale of zero would pause this sequence
		// at any wait.
		yield return new WaitForSeconds (1f);
		GameObject.Find ("machine").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		// The reveal order follows the names "daga1", then "daga1 (1)" through "daga1 (34)". Each
		// renderer is only enabled here and never disabled again by this class.
		GameObject.Find ("daga1").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (1)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (2)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (3)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (4)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (5)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (6)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (7)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (8)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (9)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (10)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (11)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (12)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (13)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (14)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (15)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (16)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (17)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (18)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (19)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (20)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (21)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (22)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (23)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (24)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (25)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (26)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (27)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (28)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (29)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (30)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (31)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (32)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (33)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		GameObject.Find ("daga1 (34)").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds (0.1f);

		// The machine sprite is hidden at the end, while the revealed sprites stay on, so only the
		// 35 revealed sprites remain from the sequence.
		GameObject.Find ("machine").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("VfxStarsFourPointsColor").GetComponent<ParticleSystem>().Play();
		// This is the final step, so next only appears after the whole reveal has played.
		next.SetActive(true);




	}
	/// <summary>
	/// Plays "ClickSound" and then switches to SFScene6.
	/// </summary>
	public void nextbutton()
	{
		GameObject.Find ("ClickSound").GetComponent<AudioSource> ().Play ();
		// SceneManager.LoadScene finishes on a later frame, so the next line still runs while the
		// current scene is loaded.
		SceneManager.LoadScene("SFScene6");
		DorbeVan.ShowChartboost();
	}
}
