// Does the Unity host's part: builds the one scene in code and plays it frame by frame.
using UnityEngine;

var ted = new GameObject ("Ted");
var professor = new GameObject ("Professor");
var agent = professor.AddComponent<NavMeshAgent> ();
var start = ted.AddComponent<StartWhere> ();
start.Professor = professor;
start.StartInLab = true;
ted.AddComponent<LockMouse> ().wantedMode = CursorLockMode.Locked;
var sun = new GameObject ("Sun");
sun.AddComponent<DayNightCycle> ().DaySpeed = 10;
var door = new GameObject ("Door");
door.transform.position = new Vector3 (-2.5f, 1, 10);
var doorAnimator = door.AddComponent<Animator> ();
door.AddComponent<Door> ().Player = ted;
var portal = new GameObject ("Portal");
portal.transform.position = new Vector3 (-2.5f, 1, 20);
var portalAnimator = portal.AddComponent<Animator> ();
portal.AddComponent<Portal> ().ActivateDistance = 4;
var particles = new GameObject ("Particles");
particles.transform.parent = portal.transform;
var emitter = particles.AddComponent<ParticleEmitter> ();

// 30 s at 10 frames a second; Ted walks along z at 1 unit a second.
for (int frame = 1; frame <= 300; frame++) {
	MonoBehaviour.Frame (0.1f);
	var t = ted.transform.position;
	ted.transform.position = new Vector3 (t.x, t.y, t.z + 0.1f);
	if (frame % 10 == 0) {
		var p = professor.transform.position;
		Console.WriteLine ($"{frame / 10}s ted {ted.transform.position.z:F1} sun {sun.transform.eulerAngles.x:F0} professor {p.x} {p.y} {p.z} agent {agent.enabled} cursor {Cursor.visible} {Cursor.lockState} door {doorAnimator.GetBool ("CloseToDoor")} portal {portalAnimator.GetBool ("CloseToPortal")} particles {emitter.emit}");
	}
}
