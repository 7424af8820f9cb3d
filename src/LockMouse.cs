using UnityEngine;

public class LockMouse : MonoBehaviour {

	public CursorLockMode wantedMode;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		// Set every frame so the cursor stays hidden and locked even after something else changes
		// it.
		Cursor.visible = false;
		Cursor.lockState = wantedMode;

	}
}
