/*
 * Each DoUpdate moves the object forward speed units a second, turns it rotation degrees a second,
 * then shrinks rotation by rotationAbnahme, snapping to zero.
 */
using UnityEngine;

public class carSceneScript : MonoBehaviour {

	public float speed;
	public float rotation;
	public float rotationAbnahme;

	public virtual void DoUpdate () {
		transform.Translate(Vector3.forward * (speed * Time.deltaTime));
		transform.Rotate(Vector3.up * (rotation * Time.deltaTime));
		if (rotationAbnahme > 0 && rotation < rotationAbnahme) rotation = 0; else rotation -= rotationAbnahme;
	}
}
