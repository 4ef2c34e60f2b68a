// Example: plays the engine's part for the scripts, two seconds at 30 frames a second.
using System;
using UnityEngine;

static class Example {
	static void Main () {
		var cam = new CarCamAround { target = new Transform () };
		var spin = new Rotate { speed = new Vector3 (0, 90, 0) };
		var scroll = new SetScrollSpeed { speed = 0.5f };
		Time.deltaTime = 1f / 30;
		spin.Start ();
		for (var i = 0; i < 60; i++) {
			spin.Update ();
			scroll.Update ();
			cam.LateUpdate ();
		}
		Console.WriteLine ($"camera {cam.transform.eulerAngles.y:0.#}, spin {spin.transform.eulerAngles.y:0.#}, _EnvTimer {scroll.renderer.material.floats ["_EnvTimer"]:0.#}");
	}
}
