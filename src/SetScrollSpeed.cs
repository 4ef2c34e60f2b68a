/*
 * Accumulates a timer at speed units per second, negated when flipDirection is set, and feeds it
 * to the material's _EnvTimer each frame.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SetScrollSpeed : MonoBehaviour {

	public float speed;
	public bool flipDirection;
	float timer;

	public SetScrollSpeed () {
	}

	public virtual void Update () {
		timer += flipDirection ? Time.deltaTime * -speed : Time.deltaTime * speed;
		renderer.material.SetFloat ("_EnvTimer", timer);
	}

	public virtual void Main () {
	}
}
