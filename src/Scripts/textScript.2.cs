using UnityEngine;

[System.Serializable]
public partial class textScript : MonoBehaviour {

	public virtual void Main () {
	
	}
}
