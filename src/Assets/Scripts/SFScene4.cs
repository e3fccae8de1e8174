/*
 * Runs one step of a Unity scene. Two seconds after start it slides the object named leather1 into
 * place and turns on the chalk button. Public handlers, each playing the click sound, then either
 * reveal a chalk and line pair or ready one cutting shape's sprite and colliders, and the last one
 * loads SFScene5. Handlers share only inspector-assigned fields and objects found by name, and
 * GameObject.Find returns only active objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SFScene4 : MonoBehaviour
{
    /// <summary>
    /// Set in the inspector; the chalk handlers pair chalk with linedull, chalk2 with linedull1,
    /// chalk3 with linedullshape3 and chalk4 with linedullshape4.
    /// </summary>
    public GameObject linedull, linedull1, linedullshape2, linedullshape3, linedullshape4, chalk, chalk2, chalk3, chalk4;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(leathermove());
    }

    // Update is called once per frame
    void Update()
    {

    }
    IEnumerator leathermove()
    {
        // iTween.MoveTo returns at once, so the chalk button below is enabled when the slide
        // starts, not when it ends.
        yield return new WaitForSeconds(2f);
        // With islocal true the target is relative to leather1's parent, reached over one second
        // with a bouncing ease.
        iTween.MoveTo(GameObject.Find("leather1"), iTween.Hash("position", new Vector3(-0.85f, 0.01f, 0f), "time", 1f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true));
        GameObject.Find("chalkbtn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("chalkbtn").GetComponent<Animator>().enabled = true;
    }
    public void chlkbutton()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        chalk.SetActive(true);
        linedull.SetActive(true);
    }
    public void cutterbtn()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        // The sprite and both colliders are switched on together; cutterbtn2 to cutterbtn4 repeat
        // this for shapes 2 to 4.
        GameObject.Find("cuttercuttingShape1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttercuttingShape1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cuttershape1").GetComponent<BoxCollider>().enabled = true;
    }
    public void cutterbtn2()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        GameObject.Find("cuttercuttingShape2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttercuttingShape2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cuttershape2").GetComponent<BoxCollider>().enabled = true;
    }
    public void cutterbtn3()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        GameObject.Find("cuttercuttingShape3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttercuttingShape3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cuttershape3").GetComponent<BoxCollider>().enabled = true;
    }
    public void cutterbtn4()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        GameObject.Find("cuttercuttingShape4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttercuttingShape4").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cuttershape4").GetComponent<BoxCollider>().enabled = true;
    }
    public void chlkbutton1()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        chalk2.SetActive(true);
        linedull1.SetActive(true);
    }
    public void chlkbutton3()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        chalk3.SetActive(true);
        linedullshape3.SetActive(true);
    }
    public void chlkbutton4()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        chalk4.SetActive(true);
        linedullshape4.SetActive(true);
    }
    public void nextscene()
    {
        GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
        // Loading by name needs SFScene5 in the build settings and replaces this scene.
        SceneManager.LoadScene("SFScene5");
    }
}
