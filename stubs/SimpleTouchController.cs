// A small working replacement for the on-screen joystick asset SimpleTouchController, which is not
// in this repository. The host puts the finger down at an offset from the stick's centre.
using UnityEngine;

public class SimpleTouchController : MonoBehaviour {
	public float radius = 100;
	Vector2 finger;
	bool touching;

	public void Touch (Vector2 offset) {
		finger = offset;
		touching = true;
	}
	public void Release () {
		touching = false;
	}
	// The finger's offset over the stick's radius, at most 1 long; zero while no finger is down.
	public Vector2 GetTouchPosition {
		get {
			if (!touching) return Vector2.zero;
			Vector2 p = finger / radius;
			return p.magnitude > 1 ? p / p.magnitude : p;
		}
	}
}
