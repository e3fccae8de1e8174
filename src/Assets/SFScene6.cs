/*
 * Drives a two-step picking flow in a Unity scene. On start it bounces the object named
 * "completwfootball" into place with iTween, and after a two-second coroutine delay it enables the
 * white grid button. Pressing the white or black grid button shows one of two grid objects and a
 * matching background sprite, and switches on the five bottle buttons "paint1 (1)" to "paint1 (5)"
 * while locking both grid buttons. Pressing a bottle shows one paint object and one collider from
 * the set that belongs to the chosen grid, then locks all five bottles so only one bottle is
 * picked. Every scene object apart from the inspector fields is looked up by name through
 * GameObject.Find on each call, so a renamed or inactive object makes that handler throw instead
 * of doing its work.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SFScene6 : MonoBehaviour
{
    /// <summary>
    /// The five paint objects, one per bottle number. Each bottle handler in either grid activates
    /// exactly one of them and deactivates the other four, so at most one is visible after a pick.
    /// </summary>
    public GameObject paint1;
    public GameObject paint2;
    public GameObject paint3;
    public GameObject paint4;
    public GameObject paint5;

    /// <summary>
    /// Collider set used with the white grid, paired with bottle numbers: 1 red, 2 blue, 3 gold, 4
    /// purple, 5 grey. Only the white-grid bottle handlers switch these.
    /// </summary>
    public GameObject ballcolliderRed;
    public GameObject ballcolliderBlue;
    public GameObject ballcolliderGold;
    public GameObject ballcolliderpurple;
    public GameObject ballcolliderGrey;

    /// <summary>
    /// Collider set used with the black grid, in the same bottle order as the set above. The
    /// black-grid bottle handlers switch only these and leave the white-grid set as it was.
    /// </summary>
    public GameObject ballcolliderRed1;
    public GameObject ballcolliderBlue1;
    public GameObject ballcolliderGold1;
    public GameObject ballcolliderpurple1;
    public GameObject ballcolliderGrey1;

    /// <summary>
    /// grid is switched on by whitebutton and grid1 by blackbutton. Each of those handlers turns
    /// the other grid off, so at most one grid is active after either call.
    /// </summary>
    public GameObject grid;
    public GameObject grid1;

    // Start is called before the first frame update
    void Start()
    {
        // "islocal" true makes the tween target the local position (0, 0.01, 0) rather than world
        // space. The move runs for 2 seconds, the same length as the delay in buttongridballs, so
        // the grid button comes on as the bounce ends. GameObject.Find returns null when no active
        // object has that name.
        iTween.MoveTo(GameObject.Find("completwfootball"), iTween.Hash("position", new Vector3(0, 0.01f, 0), "time", 2f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        // The coroutine runs on this MonoBehaviour, so disabling or destroying it before the 2
        // seconds pass stops the grid button from being enabled.
        StartCoroutine(buttongridballs());
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Handler for the white grid choice. It shows grid, reveals the "white" sprite, makes the five
    /// bottle buttons clickable and animated, and disables both grid buttons so no second grid
    /// choice can be made from them until something turns them back on.
    /// </summary>
    public void whitebutton()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        // grid is activated before grid1 is deactivated. Both calls run in the same frame, so the
        // order has no visible effect.
        grid.SetActive(true);
        grid1.SetActive(false);

        // Only the renderer is enabled here. Nothing in this handler hides the "Black" sprite, so
        // it keeps whatever state it already had.
        GameObject.Find("white").GetComponent<SpriteRenderer>().enabled = true;



        // Enabling the Animator on each bottle starts its animation. The bottle handlers disable
        // these again after a pick.
        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = true;

        // The tk2dButton components are what let the bottles respond to input. Each bottle handler
        // relies on this having happened first, since all bottles are disabled again after a pick.
        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = true;

        // The button component and its animator are both turned off, so the grid button stops
        // responding and stops animating at the same time.
        GameObject.Find("whitegridbutton").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("whitegridbutton").GetComponent<Animator>().enabled = false;

        GameObject.Find("blackgridbutton").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("blackgridbutton").GetComponent<Animator>().enabled = false;


    }
    /// <summary>
    /// Mirror of whitebutton for the black grid: it shows grid1 instead of grid and reveals the
    /// "Black" sprite. It enables the same five bottle buttons and disables both grid buttons in
    /// the same way.
    /// </summary>
    public void blackbutton()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        grid1.SetActive(true);
        grid.SetActive(false);

        // As in whitebutton, only this sprite is switched on. The "white" sprite keeps its current
        // state.
        GameObject.Find("Black").GetComponent<SpriteRenderer>().enabled = true;


        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = true;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = true;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("whitegridbutton").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("whitegridbutton").GetComponent<Animator>().enabled = false;

        GameObject.Find("blackgridbutton").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("blackgridbutton").GetComponent<Animator>().enabled = false;



    }
    /// <summary>
    /// White-grid bottle 1. It activates ballcolliderRed and paint1, deactivates the other four of
    /// each, and then locks all five bottle buttons. After one pick no bottle can be chosen again
    /// until a grid handler re-enables them.
    /// </summary>
    public void paint1bottle()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        // Setting every collider in the set explicitly, instead of only turning one on, clears a
        // choice left over from an earlier pick. For example, after bottle 3 followed by bottle 1,
        // only Red remains active.
        ballcolliderRed.SetActive(true);
        ballcolliderBlue.SetActive(false);
        ballcolliderGold.SetActive(false);
        ballcolliderpurple.SetActive(false);
        ballcolliderGrey.SetActive(false);

        // The paint objects are shared with the black-grid handlers, so this switch looks the same
        // whichever grid was chosen.
        paint1.SetActive(true);
        paint2.SetActive(false);
        paint3.SetActive(false);
        paint4.SetActive(false);
        paint5.SetActive(false);



        // Animators are stopped as well as buttons, so the bottles stop animating once a choice is
        // made.
        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        // Disabling all five buttons, including the one just pressed, is what enforces the single
        // pick.
        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// White-grid bottle 2. It is the same sequence as paint1bottle, with ballcolliderBlue and
    /// paint2 as the only active members of their sets.
    /// </summary>
    public void paint2bottle()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        ballcolliderRed.SetActive(false);
        ballcolliderBlue.SetActive(true);
        ballcolliderGold.SetActive(false);
        ballcolliderpurple.SetActive(false);
        ballcolliderGrey.SetActive(false);

        paint1.SetActive(false);
        paint2.SetActive(true);
        paint3.SetActive(false);
        paint4.SetActive(false);
        paint5.SetActive(false);


        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// White-grid bottle 3. It activates ballcolliderGold and paint3 and then locks all bottles.
    /// </summary>
    public void paint3bottle()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        ballcolliderRed.SetActive(false);
        ballcolliderBlue.SetActive(false);
        ballcolliderGold.SetActive(true);
        ballcolliderpurple.SetActive(false);
        ballcolliderGrey.SetActive(false);

        paint1.SetActive(false);
        paint2.SetActive(false);
        paint3.SetActive(true);
        paint4.SetActive(false);
        paint5.SetActive(false);

        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// White-grid bottle 4. It activates ballcolliderpurple and paint4 and then locks all bottles.
    /// </summary>
    public void paint4bottle()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        ballcolliderRed.SetActive(false);
        ballcolliderBlue.SetActive(false);
        ballcolliderGold.SetActive(false);
        ballcolliderpurple.SetActive(true);
        ballcolliderGrey.SetActive(false);

        paint1.SetActive(false);
        paint2.SetActive(false);
        paint3.SetActive(false);
        paint4.SetActive(true);
        paint5.SetActive(false);

        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// White-grid bottle 5. It activates ballcolliderGrey and paint5 and then locks all bottles.
    /// </summary>
    public void paint5bottle()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        ballcolliderRed.SetActive(false);
        ballcolliderBlue.SetActive(false);
        ballcolliderGold.SetActive(false);
        ballcolliderpurple.SetActive(false);
        ballcolliderGrey.SetActive(true);

        paint1.SetActive(false);
        paint2.SetActive(false);
        paint3.SetActive(false);
        paint4.SetActive(false);
        paint5.SetActive(true);

        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Started once from Start. It plays the click sound at once and unlocks the white grid button
    /// two seconds later.
    /// </summary>
    IEnumerator buttongridballs()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the wait never finishes
        // and the button stays off.
        yield return new WaitForSeconds(2f);
        // Only the white grid button is enabled here.
        GameObject.Find("whitegridbutton").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("whitegridbutton").GetComponent<Animator>().enabled = true;

    }

    /// <summary>
    /// Black-grid bottle 1. It has the same structure as paint1bottle but switches the
    /// ballcollider*1 set, so Red1 becomes the only active collider in that set. It shows paint1
    /// from the shared paint set.
    /// </summary>
    public void paint1bottleblack()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        // Only the black-grid set is touched. A collider left active in the white-grid set stays
        // active.
        ballcolliderRed1.SetActive(true);
        ballcolliderBlue1.SetActive(false);
        ballcolliderGold1.SetActive(false);
        ballcolliderpurple1.SetActive(false);
        ballcolliderGrey1.SetActive(false);

        paint1.SetActive(true);
        paint2.SetActive(false);
        paint3.SetActive(false);
        paint4.SetActive(false);
        paint5.SetActive(false);



        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Black-grid bottle 2. Blue1 and paint2 become the active members of their sets, and all
    /// bottle buttons are locked.
    /// </summary>
    public void paint2bottleblack()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        ballcolliderRed1.SetActive(false);
        ballcolliderBlue1.SetActive(true);
        ballcolliderGold1.SetActive(false);
        ballcolliderpurple1.SetActive(false);
        ballcolliderGrey1.SetActive(false);

        paint1.SetActive(false);
        paint2.SetActive(true);
        paint3.SetActive(false);
        paint4.SetActive(false);
        paint5.SetActive(false);


        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Black-grid bottle 3. Gold1 and paint3 become the active members of their sets, and all
    /// bottle buttons are locked.
    /// </summary>
    public void paint3bottleblack()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        ballcolliderRed1.SetActive(false);
        ballcolliderBlue1.SetActive(false);
        ballcolliderGold1.SetActive(true);
        ballcolliderpurple1.SetActive(false);
        ballcolliderGrey1.SetActive(false);

        paint1.SetActive(false);
        paint2.SetActive(false);
        paint3.SetActive(true);
        paint4.SetActive(false);
        paint5.SetActive(false);

        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Black-grid bottle 4. purple1 and paint4 become the active members of their sets, and all
    /// bottle buttons are locked.
    /// </summary>
    public void paint4bottleblack()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        ballcolliderRed1.SetActive(false);
        ballcolliderBlue1.SetActive(false);
        ballcolliderGold1.SetActive(false);
        ballcolliderpurple1.SetActive(true);
        ballcolliderGrey1.SetActive(false);

        paint1.SetActive(false);
        paint2.SetActive(false);
        paint3.SetActive(false);
        paint4.SetActive(true);
        paint5.SetActive(false);

        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }
    /// <summary>
    /// Black-grid bottle 5. Grey1 and paint5 become the active members of their sets, and all
    /// bottle buttons are locked.
    /// </summary>
    public void paint5bottleblack()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();

        ballcolliderRed1.SetActive(false);
        ballcolliderBlue1.SetActive(false);
        ballcolliderGold1.SetActive(false);
        ballcolliderpurple1.SetActive(false);
        ballcolliderGrey1.SetActive(true);

        paint1.SetActive(false);
        paint2.SetActive(false);
        paint3.SetActive(false);
        paint4.SetActive(false);
        paint5.SetActive(true);

        GameObject.Find("paint1 (1)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<Animator>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<Animator>().enabled = false;

        GameObject.Find("paint1 (1)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (2)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (3)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (4)").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("paint1 (5)").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Moves on to the next scene. Nothing in this handler checks whether a grid or bottle was
    /// chosen.
    /// </summary>
    public void nextbutton()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        // LoadScene in its default single mode replaces the current scene, but the switch does not
        // finish within this call. The line after it still runs in the same frame.
        SceneManager.LoadScene("SFScene7");
        // Called after the scene load has been requested, while this object still exists for the
        // rest of the frame.
        DorbeVan.ShowChartboost();

    }


}
