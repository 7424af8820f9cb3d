/*
 * When StartInLab is set, places this object and Professor at fixed lab positions once at start.
 */
using UnityEngine;

public class StartWhere : MonoBehaviour {

	public GameObject Professor;
	public bool StartInLab;

	void Start () {
	
		if (StartInLab) {
			// Turned off before the move, so the agent stops driving Professor's position.
			Professor.GetComponent<NavMeshAgent>().enabled = false;
			this.gameObject.transform.position = new Vector3 (-2.552511f, 0.9980895f, 4.581462f);
			Professor.transform.position = new Vector3 (4.327837f, 0.7980896f, 0.5557095f);
				}
		}

	void Update () {
	
	}
}
