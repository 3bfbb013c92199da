/*
 * Builds the player, camera and light on the stub engine and runs them by hand. Load sends the
 * start-up messages. Frame moves the player and sends the frame messages. Main walks the player
 * forward.
 */
using UnityEngine;

// Does the engine's part: loads the scene and plays its frames.
public class Program {

	public static GameObject player, camera, light;

	public static void Load() {
		// Each Load adds new objects to the stub's scene, and tag lookups find the newest, so
		// tests may call it again.
		player = new GameObject { tag = "Player" };
		player.AddComponent<Collider>();
		camera = new GameObject { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.AddComponent<CameraController>().distance = 10;
		light = new GameObject();
		light.AddComponent<AudioSource>();
		light.AddComponent<DestroyController>().lightObject = light;
		light.AddComponent<DestroyLight>();
		light.SendMessage("Awake");
		camera.SendMessage("Start");
	}

	public static void Frame(float z) {
		player.transform.position = new Vector3(0, 0, z);
		light.SendMessage("Update");
		camera.SendMessage("LateUpdate");
		// The engine's trigger.
		if (System.Math.Abs(light.transform.position.z - z) <= 25) {
			// For example, a light at z 70 and a player at 60 are 10 apart, so the light gets
			// OnTriggerEnter.
			light.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		}
	}

	public static void Main() {
		Load();
		for (int z = 0; z < 3000; z += 50) {
			Frame(z);
			System.Console.WriteLine($"player {z}, camera {camera.transform.position.z}, light {light.transform.position.x} {light.transform.position.z}, sound {light.GetComponent<AudioSource>().isPlaying}");
		}
	}
}
