/*
 * When the player enters this trigger, plays the attached audio and shifts the object back along
 * z.
 */
using UnityEngine;

public class DestroyLight : MonoBehaviour {

	public HUDController HUD;

	public DestroyLight() {
		
	}

	private void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") {
			// Sound when destroying obstacle
			audio.Play();
			// Subtracts 60 from z, so z 500 becomes 440.
			transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 60.0f);
		}
	}
}
