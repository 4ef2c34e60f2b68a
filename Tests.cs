/*
 * Drives each script by hand: a test sets the shared static Time.deltaTime, calls an update
 * method, then checks what the script wrote to its transform or material.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class Tests {
	[TestMethod]
	public void CarCamAroundOrbitsOnlyASetTarget () {
		var cam = new CarCamAround ();
		Time.deltaTime = 1;
		cam.LateUpdate ();
		Assert.AreEqual (Vector3.zero, cam.transform.position);
		cam.target = new Transform ();
		cam.LateUpdate ();
		var p = cam.transform.position;
		Assert.AreEqual ("4.83 1.25 -1.29", $"{p.x:0.00} {p.y:0.00} {p.z:0.00}");
	}

	[TestMethod]
	public void RotateStartsWithinASecondsSpin () {
		var spin = new Rotate { speed = new Vector3 (0, 90, 0) };
		spin.Start ();
		var y = spin.transform.eulerAngles.y;
		Assert.IsInRange (0, 90, y);
		Time.deltaTime = 0.5f;
		spin.Update ();
		// A speed of 90 degrees a second over 0.5 s adds 45.
		Assert.AreEqual (y + 45, spin.transform.eulerAngles.y, 0.001f);
	}

	[TestMethod]
	public void SetScrollSpeedRunsDownWhenFlipped () {
		var scroll = new SetScrollSpeed { speed = 2, flipDirection = true };
		Time.deltaTime = 0.5f;
		scroll.Update ();
		// 2 times 0.5 s is 1, negated by the flip.
		Assert.AreEqual (-1, scroll.renderer.material.floats ["_EnvTimer"]);
	}
}
