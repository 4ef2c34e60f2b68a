/*
 * Orbits the camera around the target in LateUpdate: the heading turns steadily, height eases
 * toward 1.25, position eases toward a point distance away, and the view aims at the target's
 * ground-level point.
 */
using System;
using UnityEngine;

[Serializable]
public partial class CarCamAround : MonoBehaviour {

	public Transform target;
	public float distance, heightDamping, rotationDamping;
	Vector3 lastPos, currentVelocity;
	float rot, wantedRotationAngle;

	public CarCamAround () {
		distance = 5f;
		heightDamping = 2f;
		rotationDamping = 3f;
		lastPos = Vector3.zero;
		currentVelocity = Vector3.zero;
	}

	public virtual void LateUpdate () {
		if (!target)
			return;
		var vel = (target.position - lastPos) / Time.deltaTime;
		vel.y = 0;
		lastPos = target.position;
		rot += Time.deltaTime;
		// Heading starts at -45 degrees and falls 30 degrees per second of accumulated time; after
		// 3 seconds it is -135.
		wantedRotationAngle = (-45-rot*30);
		var wantedHeight = 1.25f;
		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;
		currentRotationAngle = wantedRotationAngle;
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		var pos = target.position;
		// Steps back from the target by distance along the heading, placing the goal on a circle
		// of that radius.
		pos -= currentRotation * Vector3.forward * distance;
		pos.y = currentHeight;
		transform.position = Vector3.Lerp(transform.position, pos, Time.deltaTime);
		var targetFlat = target.position;
		targetFlat.y = 0;
		transform.LookAt (targetFlat);
	}

	public virtual void Main () {
	}
}
