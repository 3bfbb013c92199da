/*
 * Keeps the camera following its target along z at a fixed distance behind, leaving x and y
 * unchanged.
 */
using UnityEngine;

public class CameraController : MonoBehaviour {

	public Transform target;
	public float distance;
	public float smooth;

	public CameraController() {
	}

	private void Start() {
		target = PlayerSelector.GetTarget();
	}

	/// <summary>
	/// LateUpdate runs after every Update, so the target has already moved this frame.
	/// </summary>
	private void LateUpdate() {
		transform.position = new Vector3(transform.position.x, transform.position.y, target.position.z - distance);
	}
}
