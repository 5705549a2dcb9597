// Stands in for Unity's plain data types (UnityEngine: Vector2, Vector3, Quaternion, Matrix4x4, Color, Rect, Mathf, Random); they do the real work.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2 (0, 0); } }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		/// <summary>
		/// Each part is written in the current culture's default float format, here and in Vector3,
		/// while Unity writes each part with a fixed number of decimals.
		/// </summary>
		public override string ToString () { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 one { get { return new Vector3 (1, 1, 1); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity { get { return new Quaternion (0, 0, 0, 1); } }
		public static Quaternion Euler (Vector3 e) { return Euler (e.x, e.y, e.z); }
		// Unity's order: z, then x, then y
		public static Quaternion Euler (float ex, float ey, float ez)
		{
			double r = Math.PI / 360;
			double cx = Math.Cos (ex * r), sx = Math.Sin (ex * r), cy = Math.Cos (ey * r), sy = Math.Sin (ey * r), cz = Math.Cos (ez * r), sz = Math.Sin (ez * r);
			return new Quaternion ((float)(cy * sx * cz + sy * cx * sz), (float)(sy * cx * cz - cy * sx * sz), (float)(cy * cx * sz - sy * sx * cz), (float)(cy * cx * cz + sy * sx * sz));
		}
		public Vector3 eulerAngles {
			get {
				double d = 180 / Math.PI;
				double ax = Math.Asin (Math.Max (-1, Math.Min (1, 2 * (w * x - y * z))));
				double ay = Math.Atan2 (2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
				double az = Math.Atan2 (2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
				return new Vector3 (Deg (ax * d), Deg (ay * d), Deg (az * d));
			}
			set { this = Euler (value); }
		}
		static float Deg (double a) { return (float)((a % 360 + 360) % 360); }
		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z, a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion (v.x, v.y, v.z, 0) * new Quaternion (-q.x, -q.y, -q.z, q.w);
			return new Vector3 (r.x, r.y, r.z);
		}
	}

	public struct Matrix4x4
	{
		public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;
		public static Matrix4x4 identity { get { return TRS (Vector3.zero, Quaternion.identity, Vector3.one); } }
		public static Matrix4x4 TRS (Vector3 t, Quaternion q, Vector3 s)
		{
			Vector3 a = q * new Vector3 (s.x, 0, 0), b = q * new Vector3 (0, s.y, 0), c = q * new Vector3 (0, 0, s.z);
			return new Matrix4x4 { m00 = a.x, m10 = a.y, m20 = a.z, m01 = b.x, m11 = b.y, m21 = b.z, m02 = c.x, m12 = c.y, m22 = c.z, m03 = t.x, m13 = t.y, m23 = t.z, m33 = 1 };
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b) : this (r, g, b, 1) { }
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white { get { return new Color (1, 1, 1); } }
		public static Color black { get { return new Color (0, 0, 0); } }
		public static Color grey { get { return new Color (0.5f, 0.5f, 0.5f); } }
		public static Color gray { get { return grey; } }
		public static Color red { get { return new Color (1, 0, 0); } }
		public static Color green { get { return new Color (0, 1, 0); } }
		public static Color blue { get { return new Color (0, 0, 1); } }
		public static Color yellow { get { return new Color (1, 0.92156863f, 0.015686275f); } }
		public static Color cyan { get { return new Color (0, 1, 1); } }
		public static Color magenta { get { return new Color (1, 0, 1); } }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Rect (Rect r) : this (r.x, r.y, r.width, r.height) { }
		public void Set (float x, float y, float width, float height) { this = new Rect (x, y, width, height); }
		public bool Contains (Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
		public override string ToString () { return "(x:" + x + ", y:" + y + ", width:" + width + ", height:" + height + ")"; }
	}

	public static class Mathf
	{
		public static int Abs (int v) { return Math.Abs (v); }
		public static float Floor (float v) { return (float)Math.Floor (v); }
		public static float Round (float v) { return (float)Math.Round (v); }
		public static float Pow (float f, float p) { return (float)Math.Pow (f, p); }
	}

	public static class Random
	{
		static System.Random rnd = new System.Random ();
		public static int seed { set { rnd = new System.Random (value); } }
		public static int Range (int min, int max) { return max <= min ? min : rnd.Next (min, max); }
		/// <summary>
		/// The result always falls below max and never equals it, while Unity's float Range can
		/// return max itself.
		/// </summary>
		public static float Range (float min, float max) { return min + (float)rnd.NextDouble () * (max - min); }
	}
}
