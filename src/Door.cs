using UnityEngine;

public class Door : MonoBehaviour {

	public GameObject Player;
	
	private Animator anim;


	// Use this for initialization
	void Awake () {
		// Needs an Animator on this object with a CloseToDoor bool parameter.
		anim = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		// At exactly 3 units neither branch runs, so the bool keeps its last value.
		if (Vector3.Distance (Player.transform.position, gameObject.transform.position) < 3f) {
			anim.SetBool("CloseToDoor", true);
		}
		if (Vector3.Distance (Player.transform.position, gameObject.transform.position) > 3f) {
								anim.SetBool ("CloseToDoor", false);
						}
	}
}
