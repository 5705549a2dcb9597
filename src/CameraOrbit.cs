/*
 * An empty MonoBehaviour with no fields or methods; attaching it does nothing.
 */
using UnityEngine;

public class CameraOrbit : MonoBehaviour {
}
