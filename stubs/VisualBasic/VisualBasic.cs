// Stand-in for the members of Microsoft.VisualBasic that the served NuGet package (netstandard2.0) lacks:
// Interaction.IIf and Information.IsDBNull/IsArray/IsNumeric, with Visual Basic's meaning.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic {
	public sealed class Interaction {
		public static object IIf(bool Expression, object TruePart, object FalsePart) {
			return Expression ? TruePart : FalsePart;
		}
	}

	public sealed class Information {
		public static bool IsDBNull(object Expression) {
			return Expression is DBNull;
		}

		public static bool IsArray(object VarName) {
			return VarName is Array;
		}

		// True for numbers and for strings (or chars) that parse as a number
		public static bool IsNumeric(object Expression) {
			if (Expression == null || Expression is DBNull || Expression is DateTime) return false;
			if (Expression is bool || Expression is char[] || Expression is string || Expression is char) {
				if (Expression is bool) return true;
				string s = Expression is char[] ? new string((char[])Expression) : Convert.ToString(Expression);
				double d;
				s = s.Trim();
				if (s.StartsWith("&H", StringComparison.OrdinalIgnoreCase)) {
					long l;
					return long.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l);
				}
				return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d);
			}
			return Expression is IConvertible && Type.GetTypeCode(Expression.GetType()) >= TypeCode.SByte && Type.GetTypeCode(Expression.GetType()) <= TypeCode.Decimal;
		}
	}
}
