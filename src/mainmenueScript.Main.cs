public partial class mainmenueScript : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Unboxes o to an int through the Boo runtime's conversion helper.
	/// </summary>
	public virtual int vINT(object o)
	{
		return Boo.Lang.Runtime.RuntimeServices.UnboxInt32(o);
	}

	public virtual void Main()
	{
	}
}
