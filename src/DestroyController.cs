using UnityEngine;

public class DestroyController : MonoBehaviour {

	public GameObject lightObject;

	private float pos_x;
	private float pos_z;

	public DestroyController() {
	}

	//Run right at the beginning
	private void Awake() {
		pos_x = -12.0f;
		pos_z = -30.0f;
		SetPosition();
	}

	//Update once per frame
	private void Update() {
		// Once the light falls more than 20 units behind the camera, it is reused ahead instead of
		// destroyed.
		if (lightObject.transform.position.z - Camera.main.transform.position.z < -20) {
			// The integer Range excludes 100, so draws 1 to 39 choose left: 39 of 99 outcomes.
			if(DecideSide() < 40) {
				pos_x = -12.0f;
				// Left side rotation
				transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
			} else {
				pos_x = 12.0f;
				// Right side rotation
				transform.rotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
			}
			SetPosition();
		}
	}

	// Set object position
	public void SetPosition() {
		lightObject.transform.position = new Vector3(pos_x, lightObject.transform.position.y, Camera.main.transform.position.z + DecideDistance());
	}

	//Choose side for barrier
	private int DecideSide() {
		return Random.Range(1, 100);
	}

	// Distance ahead of the camera
	private int DecideDistance() {
		// The integer Range excludes the upper bound, giving 400 to 999 units ahead.
		return Random.Range(400, 1000);
	}
}
