/*
 * Spins the object by speed degrees per second on each axis, after a random initial turn of up to
 * one second's worth.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Rotate : MonoBehaviour {

	public Vector3 speed;

	public Rotate () {
	}

	public virtual void Start () {
		transform.Rotate (speed * UnityEngine.Random.Range (0, 1f));
	}

	public virtual void Update () {
		transform.Rotate (speed * Time.deltaTime);
	}

	public virtual void Main () {
	}
}
