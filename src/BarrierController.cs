/*
 * Checks whether a collider entering this object's trigger volume belongs to a GameObject tagged
 * Player.
 */
using UnityEngine;

public class BarrierController : MonoBehaviour {

	public HUDController HUD;

	public BarrierController() {
	}

	private void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") {
		}
	}
}
