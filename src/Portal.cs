/*
 * Toggles a portal's animation and child particle emission based on the distance between this
 * object and the scene object named Ted. A coroutine that rechecks the distance is started every
 * frame.
 */
using UnityEngine;
using System.Collections;

public class Portal : MonoBehaviour {

	private GameObject Ted;
	private ParticleSystem Porticles;

	public int ActivateDistance;

	private Animator anim;

	void Awake () {
		anim = GetComponent<Animator> ();
		// Looked up by name once, so an object named Ted must exist in the scene.
		Ted = GameObject.Find ("Ted");

	}
	
	void Start () {
	
	}
	
	void Update () {

		StartCoroutine ("PortalStatus");
	
	}

	IEnumerator PortalStatus() {

		if (Vector3.Distance (Ted.transform.position, gameObject.transform.position) < ActivateDistance) {
						anim.SetBool ("CloseToPortal", true);
						// Emission starts 6.3 seconds after the check without measuring the
						// distance again. At exactly ActivateDistance, neither branch runs.
						yield return new WaitForSeconds (6.3f);
						GetComponentInChildren<ParticleEmitter> ().emit = true;
		}

		if (Vector3.Distance (Ted.transform.position, gameObject.transform.position) > ActivateDistance) {
			anim.SetBool ("CloseToPortal", false);
			GetComponentInChildren<ParticleEmitter>().emit = false;	
		}
	}

	void OnCollisionEnter(Collision col) {


	}
}
