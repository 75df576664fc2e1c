using UnityEngine;
using System.Collections;

public class Death : MonoBehaviour {

	Animator anim;

	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Z)) {
			// Each press starts another run, and each run fires its own Reset five seconds later.
			StartCoroutine("DoDeath");
		}
	
	}
	IEnumerator DoDeath () {
		anim.SetTrigger ("Death");
		yield return new WaitForSeconds (5f);
		anim.SetTrigger ("Reset");
	}
}
