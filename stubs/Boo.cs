// Stands in for the runtime of the Boo language that UnityScript builds on (Boo.Lang, Boo.Lang.Runtime.RuntimeServices): dynamic +, ==, operators, unboxing and coercion.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		static CultureInfo inv = CultureInfo.InvariantCulture;

		public static string op_Addition (string a, string b) { return a + b; }
		public static string op_Addition (string a, object b) { return a + b; }
		public static string op_Addition (object a, string b) { return a + b; }

		public static int UnboxInt32 (object o) { return Convert.ToInt32 (o, inv); }
		public static float UnboxSingle (object o) { return Convert.ToSingle (o, inv); }

		static bool IsNumber (object o) { return o is IConvertible && !(o is string) && !(o is bool) && !(o is char) && !(o is DateTime); }
		public static bool EqualityOperator (object a, object b)
		{
			if (IsNumber (a) && IsNumber (b))
				return Convert.ToDouble (a, inv) == Convert.ToDouble (b, inv);
			return a == null ? b == null : a.Equals (b);
		}

		public static object InvokeBinaryOperator (string name, object a, object b)
		{
			if (name == "op_Equality")
				return EqualityOperator (a, b);
			if (name == "op_Inequality")
				return !EqualityOperator (a, b);
			if (name == "op_Addition" && (a is string || b is string))
				return "" + a + b;
			if (!IsNumber (a) || !IsNumber (b))
				throw new InvalidOperationException (name + " on " + a + ", " + b);
			double x = Convert.ToDouble (a, inv), y = Convert.ToDouble (b, inv), r;
			switch (name) {
			case "op_LessThan": return x < y;
			case "op_GreaterThan": return x > y;
			case "op_LessThanOrEqual": return x <= y;
			case "op_GreaterThanOrEqual": return x >= y;
			}
			TypeCode ta = Type.GetTypeCode (a.GetType ()), tb = Type.GetTypeCode (b.GetType ());
			bool real = ta == TypeCode.Double || tb == TypeCode.Double || ta == TypeCode.Single || tb == TypeCode.Single || ta == TypeCode.Decimal || tb == TypeCode.Decimal;
			if (!real) {
				long i = Convert.ToInt64 (a, inv), j = Convert.ToInt64 (b, inv), k;
				switch (name) {
				case "op_Addition": k = i + j; break;
				case "op_Subtraction": k = i - j; break;
				case "op_Multiply": k = i * j; break;
				case "op_Division": k = i / j; break;
				case "op_Modulus": k = i % j; break;
				default: throw new InvalidOperationException (name);
				}
				if (ta == TypeCode.Int64 || tb == TypeCode.Int64 || ta == TypeCode.UInt64 || tb == TypeCode.UInt64)
					return k;
				return (int)k;
			}
			switch (name) {
			case "op_Addition": r = x + y; break;
			case "op_Subtraction": r = x - y; break;
			case "op_Multiply": r = x * y; break;
			case "op_Division": r = x / y; break;
			case "op_Modulus": r = x % y; break;
			default: throw new InvalidOperationException (name);
			}
			if (ta == TypeCode.Double || tb == TypeCode.Double)
				return r;
			return (float)r;
		}

		public static object Coerce (object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType (value))
				return value;
			return Convert.ChangeType (value, toType, inv);
		}

		public static bool ToBool (object o)
		{
			if (o == null)
				return false;
			if (o is bool)
				return (bool)o;
			if (o is string)
				return ((string)o).Length > 0;
			if (IsNumber (o))
				return Convert.ToDouble (o, inv) != 0;
			return true;
		}
	}
}
