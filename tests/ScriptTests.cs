/*
 * Each test gets a fresh scene from Load, since xUnit builds a new instance per test, then runs
 * one frame and checks the outcome.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {

	public ScriptTests() {
		Program.Load();
	}

	[Fact]
	public void CameraFollows() {
		Program.Frame(50);
		Assert.Equal(40, Program.camera.transform.position.z);
	}

	[Fact]
	public void LightReusedAhead() {
		Assert.InRange(Program.light.transform.position.z, 400, 999);
		// Puts the light 21 units behind a player that will stand at z 0.
		Program.light.transform.position = new Vector3(12, 0, -21);
		Program.Frame(0);
		Transform light = Program.light.transform;
		Assert.InRange(light.position.z, 400, 999);
		Assert.Equal(light.position.x < 0 ? 0 : 180, light.rotation.eulerAngles.y);
	}

	[Fact]
	public void LightHit() {
		Program.light.transform.position = new Vector3(12, 0, 70);
		Program.Frame(60);
		Assert.True(Program.light.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(10, Program.light.transform.position.z);
	}
}
