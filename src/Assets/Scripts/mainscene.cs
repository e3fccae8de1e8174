using UnityEngine;
using System.Collections;

public class mainscene : MonoBehaviour {

	public float speed = 0.5f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<Renderer> ().material.mainTextureOffset += new Vector2 (speed * Time.deltaTime, 0);
	}
}
