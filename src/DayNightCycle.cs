using UnityEngine;

public class DayNightCycle : MonoBehaviour {
	
	public int DaySpeed;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
			// Rotates about the local x axis at DaySpeed degrees per second, so 10 gives a full
			// day every 36 seconds.
			transform.Rotate (Vector3.right * (DaySpeed * Time.deltaTime));
	}
}
