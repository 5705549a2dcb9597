/*
 * A Unity MonoBehaviour component with an overridable Main method whose body is empty.
 */
using UnityEngine;

public partial class textScript : MonoBehaviour {

	/// <summary>
	/// Virtual, so derived components can override it; here a call has no effect.
	/// </summary>
	public virtual void Main () {
	
	}
}
