// Stands in for Unity's "Image Effects" standard-asset scripts (TiltShift, AntialiasingAsPostEffect): only .enabled is used.
using UnityEngine;

public class TiltShift : MonoBehaviour {
}

public class AntialiasingAsPostEffect : MonoBehaviour {
}
