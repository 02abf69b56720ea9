/*
 * Converts between strings and a fixed set of types: the built-in numeric types, bool, string,
 * DateTime, DateTimeOffset, TimeSpan, byte arrays, Uri and ggajtm. The static constructor caches
 * one Type handle per supported type. ToString and FromString compare the runtime or requested
 * Type against those handles, in a fixed order, and throw InvalidCastException when nothing
 * matches. Narrow integer targets are parsed at a wider width first, then range-checked by private
 * helpers that throw OverflowException. Conversions involving ggajtm use an ggajsx resolver, which
 * maps a prefix to a string in one direction and back in the other.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static partial class ValueConvert
	{
		/// <summary>
		/// These are filled once by the static constructor. Comparing against them by reference
		/// works because the runtime keeps a single Type instance per type.
		/// </summary>
		private static readonly Type DecimalType;
		private static readonly Type Int32Type;
		private static readonly Type Int64Type;
		private static readonly Type StringType;
		private static readonly Type ByteType;
		private static readonly Type Int16Type;
		private static readonly Type SByteType;
		private static readonly Type UInt16Type;
		private static readonly Type UInt32Type;
		private static readonly Type UInt64Type;
		private static readonly Type DoubleType;
		private static readonly Type SingleType;
		private static readonly Type DateTimeType;
		private static readonly Type DateTimeOffsetType;
		private static readonly Type BooleanType;
		private static readonly Type ByteArrayType;
		private static readonly Type QualifiedNameType;
		private static readonly Type UriType;
		private static readonly Type TimeSpanType;

		/// <summary>
		/// Each public To* parser rejects null with ArgumentNullException. All other format
		/// checking is left to the ggajtf method it calls, so malformed text fails there.
		/// </summary>
		public static bool ToBoolean(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(565162));
			}
			return ggajtf.axzk(value);
		}

		/// <summary>
		/// Builds a ggakcj from the text and turns it into a DateTime through ggakcj's explicit
		/// conversion. ParseDateTimeOffset follows the same path with the same ggakci argument.
		/// </summary>
		private static DateTime ParseDateTime(string value)
		{
			return (DateTime)new ggakcj(value, (ggakci)ggakdd.aibjvo(25));
		}

		public static DateTime ToDateTime(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(565152));
			}
			return ParseDateTime(value);
		}

		public static double ToDouble(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(565182));
			}
			return ggajtf.axzw(value);
		}

		public static int ToInt32(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(565172));
			}
			return ggajtf.axzp(value);
		}

		public static long ToInt64(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(565170));
			}
			return ggajtf.axzq(value);
		}

		/// <summary>
		/// Formatting passes a different ggakci argument from the one used for parsing, then
		/// returns the ggakcj's ToString.
		/// </summary>
		private static string FormatDateTime(DateTime value)
		{
			return new ggakcj(value, (ggakci)ggakdd.aibjvo(1)).ToString();
		}

		private static string FormatDateTimeOffset(DateTimeOffset value)
		{
			return new ggakcj(value, (ggakci)ggakdd.aibjvo(1)).ToString();
		}

		/// <summary>
		/// With no resolver, the result is two fixed separators around wiyuaj followed by Name.
		/// With a resolver, a null lookup result throws InvalidCastException. An empty result
		/// yields the bare Name. Any other result yields that text, a separator and Name.
		/// </summary>
		private static string FormatQualifiedName(ggajtm qualifiedName, ggajsx resolver)
		{
			ggajsx obj = resolver;
			if (obj == null)
			{
				return ggakdc.aibjvo(565128) + qualifiedName.wiyuaj + ggakdc.aibjvo(565130) + qualifiedName.Name;
			}
			string text = obj.wwgglf(qualifiedName.wiyuaj);
			if (text == null)
			{
				throw new InvalidCastException(ggakbm.bstqod(ggakbm.mlqvpi, qualifiedName.ToString(), qualifiedName.wiyuaj));
			}
			if (text.Length == 0)
			{
				return qualifiedName.Name;
			}
			return text + ggakdc.aibjvo(565124) + qualifiedName.Name;
		}

		/// <summary>
		/// OriginalString returns the exact text the Uri was built from, so FromString can recreate
		/// the same Uri from it.
		/// </summary>
		private static string FormatUri(Uri value)
		{
			return value.OriginalString;
		}

		/// <summary>
		/// Value types are matched by exact type equality, and a string is returned unchanged. Any
		/// type not handled here, including a boxed enum, ends in InvalidCastException naming
		/// type.Name.
		/// </summary>
		public static string ToString(object value, ggajsx resolver)
		{
			if (value == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(565126));
			}
			Type type = value.GetType();
			if ((object)type == BooleanType)
			{
				return ggajtf.vraocc((bool)value);
			}
			if ((object)type == ByteArrayType)
			{
				return nwwyud((byte[])value);
			}
			if ((object)type == ByteType)
			{
				return ggajtf.vraocc((byte)value);
			}
			if ((object)type == DateTimeType)
			{
				return FormatDateTime((DateTime)value);
			}
			if ((object)type == DateTimeOffsetType)
			{
				return FormatDateTimeOffset((DateTimeOffset)value);
			}
			if ((object)type == DecimalType)
			{
				return ggajtf.vraocc((decimal)value);
			}
			if ((object)type == DoubleType)
			{
				return ggajtf.vraocc((double)value);
			}
			if ((object)type == Int16Type)
			{
				return ggajtf.vraocc((short)value);
			}
			if ((object)type == Int32Type)
			{
				return ggajtf.vraocc((int)value);
			}
			if ((object)type == Int64Type)
			{
				return ggajtf.vraocc((long)value);
			}
			if ((object)type == SByteType)
			{
				return ggajtf.vraocc((sbyte)value);
			}
			if ((object)type == SingleType)
			{
				return ggajtf.vraocc((float)value);
			}
			if ((object)type == StringType)
			{
				return (string)value;
			}
			if ((object)type == TimeSpanType)
			{
				return ggajtf.vraocc((TimeSpan)value);
			}
			if ((object)type == UInt16Type)
			{
				return ggajtf.vraocc((ushort)value);
			}
			if ((object)type == UInt32Type)
			{
				return ggajtf.vraocc((uint)value);
			}
			if ((object)type == UInt64Type)
			{
				return ggajtf.vraocc((ulong)value);
			}
			// Uri and ggajtm are tested with as rather than exact type equality, so subclasses of
			// either are formatted too.
			Uri uri = value as Uri;
			if (uri != null)
			{
				return FormatUri(uri);
			}
			ggajtm qualifiedName = value as ggajtm;
			if (qualifiedName != null)
			{
				return FormatQualifiedName(qualifiedName, resolver);
			}
			throw new InvalidCastException(ggakbm.bstqod(ggakbm.mlqvpr, type.Name));
		}

		/// <summary>
		/// The inclusive bounds come from ggakdd.aibjvo. An out-of-range value throws
		/// OverflowException whose message carries the value's text and a target label. The ToByte,
		/// ToSByte and ToUInt16 helpers below follow the same pattern.
		/// </summary>
		private static short ToInt16(int value)
		{
			if (value < ggakdd.aibjvo(2532) || value > ggakdd.aibjvo(199))
			{
				throw new OverflowException(ggakbm.bstqod(ggakbm.mlqvpj, new string[] { ggajtf.vraocc(value), ggakdc.aibjvo(565148) }));
			}
			return (short)value;
		}

		private static byte ToByte(int value)
		{
			if (value < ggakdd.aibjvo(0) || value > ggakdd.aibjvo(25))
			{
				throw new OverflowException(ggakbm.bstqod(ggakbm.mlqvpj, new string[] { ggajtf.vraocc(value), ggakdc.aibjvo(565146) }));
			}
			return (byte)value;
		}

		/// <summary>
		/// Takes a decimal because FromString parses ulong text with axzm, so values above
		/// long.MaxValue still reach this check. For example, 18446744073709551615 passes. A
		/// fractional value is truncated toward zero by the cast, so 1.9m gives 1. A value such as
		/// -0.5m fails the &gt;= 0 test and throws.
		/// </summary>
		private static ulong ToUInt64(decimal value)
		{
			if (value >= 0m && value <= new decimal(ulong.MaxValue))
			{
				return (ulong)value;
			}
			throw new OverflowException(ggakbm.bstqod(ggakbm.mlqvpj, new string[] { ggajtf.vraocc(value), ggakdc.aibjvo(565137) }));
		}

		private static sbyte ToSByte(int value)
		{
			if (value < ggakdd.aibjvo(292) || value > ggakdd.aibjvo(265))
			{
				throw new OverflowException(ggakbm.bstqod(ggakbm.mlqvpj, new string[] { ggajtf.vraocc(value), ggakdc.aibjvo(561262) }));
			}
			return (sbyte)value;
		}

		private static DateTimeOffset ParseDateTimeOffset(string value)
		{
			return (DateTimeOffset)new ggakcj(value, (ggakci)ggakdd.aibjvo(25));
		}

		/// <summary>
		/// Surrounding whitespace is trimmed before splitting. A ggajti thrown while splitting is
		/// rethrown as FormatException with the same message. A resolver is required: a null
		/// resolver and an unresolved prefix both throw InvalidCastException. The result is built
		/// from the local name and the resolved text.
		/// </summary>
		private static ggajtm ToQualifiedName(string value, ggajsx resolver)
		{
			value = value.Trim();
			string prefix;
			string localName;
			try {
				ggakbs.riduew(value, out prefix, out localName);
			} catch (ggajti ex) {
				throw new FormatException(ex.Message);
			}
			if (resolver == null)
			{
				throw new InvalidCastException(ggakbm.bstqod(ggakbm.mlqvpp, value, prefix));
			}
			string text = resolver.wwggle(prefix);
			if (text == null)
			{
				throw new InvalidCastException(ggakbm.bstqod(ggakbm.mlqvpp, value, prefix));
			}
			return new ggajtm(localName, text);
		}

		private static ushort ToUInt16(int value)
		{
			if (value < ggakdd.aibjvo(0) || value > ggakdd.aibjvo(164))
			{
				throw new OverflowException(ggakbm.bstqod(ggakbm.mlqvpj, new string[] { ggajtf.vraocc(value), ggakdc.aibjvo(561252) }));
			}
			return (ushort)value;
		}

		/// <summary>
		/// Takes a long because the text is parsed with axzq, so values above int.MaxValue reach
		/// the check. For example, -1 and 4294967296 throw, while 4294967295 returns uint.MaxValue.
		/// </summary>
		private static uint ToUInt32(long value)
		{
			if (value < ggakdd.aibjvo(0) || value > 4294967295L)
			{
				throw new OverflowException(ggakbm.bstqod(ggakbm.mlqvpj, new string[] { ggajtf.vraocc(value), ggakdc.aibjvo(561277) }));
			}
			return (uint)value;
		}

		/// <summary>
		/// Both arguments are null-checked before dispatch. Only the ggajtm branch uses resolver,
		/// which may be null for every other type. DateTimeOffset goes through ggajtf.axzy, not the
		/// ggakcj path used for DateTime. An unmatched type throws InvalidCastException with a
		/// different message key from the one in ToString.
		/// </summary>
		public static object FromString(string value, Type type, ggajsx resolver)
		{
			if (value == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(561274));
			}
			if (type == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(561264));
			}
			if ((object)type == BooleanType)
			{
				return ggajtf.axzk(value);
			}
			if ((object)type == ByteType)
			{
				// The text is parsed to int before the range check, so non-numeric text fails in
				// axzp and only numeric text can raise OverflowException.
				return ToByte(ggajtf.axzp(value));
			}
			if ((object)type == ByteArrayType)
			{
				return ayej(value);
			}
			if ((object)type == DateTimeType)
			{
				return ParseDateTime(value);
			}
			if ((object)type == DateTimeOffsetType)
			{
				return ggajtf.axzy(value);
			}
			if ((object)type == DecimalType)
			{
				return ggajtf.axzm(value);
			}
			if ((object)type == DoubleType)
			{
				return ggajtf.axzw(value);
			}
			if ((object)type == Int16Type)
			{
				return ToInt16(ggajtf.axzp(value));
			}
			if ((object)type == Int32Type)
			{
				return ggajtf.axzp(value);
			}
			if ((object)type == Int64Type)
			{
				return ggajtf.axzq(value);
			}
			if ((object)type == SByteType)
			{
				return ToSByte(ggajtf.axzp(value));
			}
			if ((object)type == SingleType)
			{
				return ggajtf.axzv(value);
			}
			if ((object)type == TimeSpanType)
			{
				return ggajtf.axzx(value);
			}
			if ((object)type == UInt16Type)
			{
				return ToUInt16(ggajtf.axzp(value));
			}
			if ((object)type == UInt32Type)
			{
				return ToUInt32(ggajtf.axzq(value));
			}
			if ((object)type == UInt64Type)
			{
				return ToUInt64(ggajtf.axzm(value));
			}
			if ((object)type == UriType)
			{
				return ggakbv.ayeb(value);
			}
			if ((object)type == QualifiedNameType)
			{
				return ToQualifiedName(value, resolver);
			}
			if ((object)type == StringType)
			{
				return value;
			}
			throw new InvalidCastException(ggakbm.bstqod(ggakbm.mlqvps, type.Name));
		}

		/// <summary>
		/// Runs once before the class is first used, so every cached handle is set before any
		/// comparison in ToString or FromString.
		/// </summary>
		static ValueConvert()
		{
			DecimalType = typeof(decimal);
			Int32Type = typeof(int);
			Int64Type = typeof(long);
			StringType = typeof(string);
			ByteType = typeof(byte);
			Int16Type = typeof(short);
			SByteType = typeof(sbyte);
			UInt16Type = typeof(ushort);
			UInt32Type = typeof(uint);
			UInt64Type = typeof(ulong);
			DoubleType = typeof(double);
			SingleType = typeof(float);
			DateTimeType = typeof(DateTime);
			DateTimeOffsetType = typeof(DateTimeOffset);
			BooleanType = typeof(bool);
			ByteArrayType = typeof(byte[]);
			QualifiedNameType = typeof(ggajtm);
			UriType = typeof(Uri);
			TimeSpanType = typeof(TimeSpan);
		}
	}
}
