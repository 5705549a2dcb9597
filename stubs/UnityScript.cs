// Stands in for the runtime of Unity's UnityScript compiler (UnityScript.Lang: Array, Extensions, UnityRuntimeServices); small working replacements.
using System;
using System.Collections;
using System.Reflection;

namespace UnityScript.Lang
{
	public class Array : CollectionBase
	{
		public Array () { }
		public Array (params object[] items) { InnerList.AddRange (items); }
		public int length { get { return Count; } }
		public object this [int index] { get { return InnerList [index]; } set { InnerList [index] = value; } }
		public void Add (object value) { InnerList.Add (value); }
		public void Push (object value) { InnerList.Add (value); }
		public void Sort () { InnerList.Sort (); }
	}

	public static class Extensions
	{
		public static int get_length (string s) { return s.Length; }
	}

	public static class UnityRuntimeServices
	{
		// calls the named method of target (or, if target is a Type, its static method) that takes the arguments
		public static object Invoke (object target, string name, object[] args, Type scriptBaseType)
		{
			Type t = target as Type;
			BindingFlags f = BindingFlags.Public | BindingFlags.NonPublic | (t != null ? BindingFlags.Static : BindingFlags.Instance);
			if (t == null)
				t = target.GetType ();
			foreach (MethodInfo m in t.GetMember (name, MemberTypes.Method, f)) {
				ParameterInfo[] ps = m.GetParameters ();
				if (m.Name != name || ps.Length != args.Length)
					continue;
				object[] a = new object[args.Length];
				bool ok = true;
				for (int i = 0; i < ps.Length && ok; i++) {
					Type pt = ps [i].ParameterType;
					a [i] = args [i];
					if (args [i] != null && !pt.IsInstanceOfType (args [i]))
						if (pt == typeof(string))
							a [i] = args [i].ToString ();
						else
							ok = false;
				}
				if (ok)
					return m.Invoke (t == target ? null : target, a);
			}
			throw new MissingMethodException (t.FullName, name);
		}
	}
}
