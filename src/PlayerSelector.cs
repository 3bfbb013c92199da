using UnityEngine;

public class PlayerSelector {

	// The transform of the object tagged "Player", which the camera follows.
	public static Transform GetTarget() {
		return GameObject.FindWithTag("Player").transform;
	}
}
