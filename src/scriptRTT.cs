/*
 * An empty MonoBehaviour that declares no fields or methods and adds no behaviour.
 */
using UnityEngine;

public class scriptRTT : MonoBehaviour {
}
