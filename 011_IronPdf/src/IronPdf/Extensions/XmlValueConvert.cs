/*
 * Converts between strings and typed values in both directions. ValueToString picks a formatter
 * from the value's runtime type, and ChangeType picks a parser from a requested Type. Both compare
 * against the cached Type fields one by one and throw InvalidCastException when nothing matches.
 * Narrow integer targets are parsed as a wider type first, then passed through a range-checking
 * helper that throws OverflowException. The esyyba resolver argument is read only on the esyybp
 * branches and ignored for every other type.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class XmlValueConvert
    {
        /// <summary>
        /// Cached Type objects that both dispatchers compare with ==, so a match needs the exact
        /// type. An enum backed by int, for example, has its own Type, matches no field and ends in
        /// the InvalidCastException.
        /// </summary>
        private static readonly Type DecimalType = typeof(decimal);
        private static readonly Type Int32Type = typeof(int);
        private static readonly Type Int64Type = typeof(long);
        private static readonly Type StringType = typeof(string);
        private static readonly Type ByteType = typeof(byte);
        private static readonly Type Int16Type = typeof(short);
        private static readonly Type SByteType = typeof(sbyte);
        private static readonly Type UInt16Type = typeof(ushort);
        private static readonly Type UInt32Type = typeof(uint);
        private static readonly Type UInt64Type = typeof(ulong);
        private static readonly Type DoubleType = typeof(double);
        private static readonly Type SingleType = typeof(float);
        private static readonly Type DateTimeType = typeof(DateTime);
        private static readonly Type DateTimeOffsetType = typeof(DateTimeOffset);
        private static readonly Type BooleanType = typeof(bool);
        private static readonly Type ByteArrayType = typeof(byte[]);
        private static readonly Type QualifiedNameType = typeof(esyybp);
        private static readonly Type UriType = typeof(Uri);
        private static readonly Type TimeSpanType = typeof(TimeSpan);

        

        /// <summary>
        /// Returns a boolean value equivalent the specified string.
        /// </summary>
        /// <param name="value">A string containing the word "true" or "false".</param>
        public static bool ToBoolean(string value)
        {
            // Null is rejected here, before the call that ChangeType also uses for its bool
            // branch.
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(751380));
            }

            return esyybi.osevsg(value);
        }

        /// <summary>
        /// Builds an esyykm with the esyykl.AllXsd flag and unwraps it with an explicit cast.
        /// ToDateTime and ChangeType's DateTime branch both use this path.
        /// </summary>
        private static DateTime ParseDateTime(string value)
        {
            return (DateTime)new esyykm(value, esyykl.AllXsd);
        }

        /// <summary>
        /// Returns a DateTime value equivalent the specified string.
        /// </summary>
        /// <param name="value">A string representing a date and time.</param>
        public static DateTime ToDateTime(string value)
        {
            // Null is rejected before ParseDateTime sees the string.
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(751378));
            }

            return ParseDateTime(value);
        }

        
        /// <summary>
        /// Returns a double-precision floating-point number equivalent to the specified string.
        /// </summary>
        /// <param name="value">A string containing a number to convert.</param>
        public static double ToDouble(string value)
        {
            // Delegates to the same esyybi call that ChangeType uses for double.
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(751384));
            }
            return esyybi.osevss(value);
        }
        
        /// <summary>
        /// Returns a 32-bit signed integer equivalent to the specified string.
        /// </summary>
        /// <param name="value">A string to convert.</param>
        public static int ToInt32(string value)
        {
            // Delegates to esyybi.osevsl. ChangeType also uses this call as the first step for
            // byte, short, sbyte and ushort before narrowing.
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(751366));
            }

            return esyybi.osevsl(value);
        }

        /// <summary>
        /// Returns a 64-bit signed integer equivalent to the specified string.
        /// </summary>
        /// <param name="value">A string to convert.</param>
        public static long ToInt64(string value)
        {
            // esyybi.osevsm here is also the first step of ChangeType's uint branch.
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(751372));
            }

            return esyybi.osevsm(value);
        }

        /// <summary>
        /// Base64 output; StringToBytes reverses it.
        /// </summary>
        private static string BytesToString(byte[] value)
        {
            return Convert.ToBase64String(value);
        }

        /// <summary>
        /// Writes with the esyykl.DateTime flag, unlike the esyykl.AllXsd flag used when parsing.
        /// </summary>
        private static string DateTimeToString(DateTime value)
        {
            return new esyykm(value, esyykl.DateTime).ToString();
        }

        /// <summary>
        /// Same formatting path as DateTimeToString, but starting from a DateTimeOffset.
        /// </summary>
        private static string DateTimeOffsetToString(DateTimeOffset value)
        {
            return new esyykm(value, esyykl.DateTime).ToString();
        }

        /// <summary>
        /// Formats an esyybp from its ghycae and Name members.
        /// </summary>
        private static string QualifiedNameToString(esyybp qualifiedName, esyyba namespaceResolver)
        { 
            // Without a resolver, ghycae and Name are joined with two literal pieces, and nothing
            // is looked up.
            if (namespaceResolver == null)
            {
                return string.Concat(esyylf.vnctqi(751370), qualifiedName.ghycae, esyylf.vnctqi(751412), qualifiedName.Name);
            }

            // The resolver maps ghycae to a text. A null result means no mapping exists and is
            // reported as InvalidCastException.
            string text = namespaceResolver.wylnlh(qualifiedName.ghycae);
            if (text == null)
            {
                throw new InvalidCastException(esyyjp.wtjfhz(esyyjp.xtqeoh, qualifiedName.ToString(), qualifiedName.ghycae));
            }

            // An empty mapping yields the bare Name with no separator. Any other text is joined to
            // Name with a separator literal.
            if (text.Length == 0)
            {
                return qualifiedName.Name;
            }

            return text + esyylf.vnctqi(751414) + qualifiedName.Name;
        }

        /// <summary>
        /// OriginalString returns the text the Uri was built from, not a normalized form.
        /// </summary>
        private static string UriToString(Uri value)
        {
            return value.OriginalString;
        }
        
        /// <summary>
        /// Returns a string containing the XML representation of the specified object.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        public static string ValueToString(object value, esyyba namespaceResolver)
        {
            // The resolver may be null here; it is forwarded only on the esyybp branch.
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(751408));
            }

            // Type checks run in order, and each match returns at once. Uri and esyybp are tested
            // last with "as", so unlike the == checks above they also accept derived types.
            Type type = value.GetType();
            if (type == BooleanType)
            {
                return esyybi.osevro((bool)value);
            }

            if (type == ByteType)
            {
                return esyybi.osevrv((byte)value);
            }

            if (type == ByteArrayType)
            {
                return BytesToString((byte[])value);
            }

            if (type == DateTimeType)
            {
                return DateTimeToString((DateTime)value);
            }

            if (type == DateTimeOffsetType)
            {
                return DateTimeOffsetToString((DateTimeOffset)value);
            }

            if (type == DecimalType)
            {
                return esyybi.osevrq((decimal)value);
            }

            if (type == DoubleType)
            {
                return esyybi.osevsa((double)value);
            }

            if (type == Int16Type)
            {
                return esyybi.osevrs((short)value);
            }

            if (type == Int32Type)
            {
                return esyybi.osevrt((int)value);
            }

            if (type == Int64Type)
            {
                return esyybi.osevru((long)value);
            }

            if (type == SByteType)
            {
                return esyybi.osevrr((sbyte)value);
            }

            if (type == SingleType)
            {
                return esyybi.osevrz((float)value);
            }

            // Strings are returned unchanged, with no escaping.
            if (type == StringType)
            {
                return (string)value;
            }

            if (type == TimeSpanType)
            {
                return esyybi.osevsb((TimeSpan)value);
            }

            if (type == UInt16Type)
            {
                return esyybi.osevrw((ushort)value);
            }

            if (type == UInt32Type)
            {
                return esyybi.osevrx((uint)value);
            }

            if (type == UInt64Type)
            {
                return esyybi.osevry((ulong)value);
            }

            Uri uri = value as Uri;
            if (uri != null)
            {
                return UriToString(uri);
            }

            esyybp qualifiedName = value as esyybp;
            if (qualifiedName != null)
            {
                return QualifiedNameToString(qualifiedName, namespaceResolver);
            }

            // Reached for any runtime type not listed above; the message includes type.Name.
            throw new InvalidCastException(esyyjp.wtjfhy(esyyjp.xtqeoq, type.Name));
        }

        /// <summary>
        /// The input passes through esyyjy.tkodwm before Convert.FromBase64String, which throws
        /// FormatException on invalid Base64.
        /// </summary>
        private static byte[] StringToBytes(string value)
        {
            return Convert.FromBase64String(esyyjy.tkodwm(value));
        }

        /// <summary>
        /// Narrows an already-parsed int. For example, 40000 is above short.MaxValue (32767), so it
        /// throws instead of wrapping to a negative number.
        /// </summary>
        private static short ToInt16Checked(int value)
        {
            if (value > short.MaxValue || value < short.MinValue)
            {
                throw new OverflowException(esyyjp.wtjfhx(esyyjp.xtqeoi, esyybi.osevrt(value), esyylf.vnctqi(751422)));
            }

            return (short)value;
        }

        /// <summary>
        /// Accepts 0 to 255. For example, "256" parses to int 256 and throws, and "-1" throws as
        /// well.
        /// </summary>
        private static byte ToByteChecked(int value)
        {
            if (value > byte.MaxValue || value < byte.MinValue)
            {
                throw new OverflowException(esyyjp.wtjfhx(esyyjp.xtqeoi, esyybi.osevrt(value), esyylf.vnctqi(751396)));
            }

            return (byte)value;
        }

        /// <summary>
        /// Works on decimal so that values beyond long's range can still be checked. For example,
        /// "-1" fails the zero test, and 18446744073709551616 exceeds ulong.MaxValue and throws.
        /// </summary>
        private static ulong ToUInt64Checked(decimal value)
        {
            if (value < decimal.Zero || value > ulong.MaxValue)
            {
                throw new OverflowException(esyyjp.wtjfhx(esyyjp.xtqeoi, esyybi.osevrq(value), esyylf.vnctqi(751393)));
            }

            return (ulong)value;
        }

        /// <summary>
        /// Accepts -128 to 127. For example, 128 throws, while -128 passes.
        /// </summary>
        private static sbyte ToSByteChecked(int value)
        {
            if (value > sbyte.MaxValue || value < sbyte.MinValue)
            {
                throw new OverflowException(esyyjp.wtjfhx(esyyjp.xtqeoi, esyybi.osevrt(value), esyylf.vnctqi(751400)));
            }

            return (sbyte)value;
        }

        private static DateTimeOffset ParseDateTimeOffset(string value)
        {
            return (DateTimeOffset)new esyykm(value, esyykl.AllXsd);
        }

        /// <summary>
        /// Turns text into an esyybp by splitting it into a prefix and a local name, then resolving
        /// the prefix to a namespace.
        /// </summary>
        private static esyybp ParseQualifiedName(string value, esyyba namespaceResolver)
        {
            // Trimming first keeps surrounding whitespace out of the split.
            value = value.Trim();
            string prefix;
            string localName;
            try
            {
                // esyyjv.hlwwoe fills prefix and localName. Its esyybl failures are rethrown as
                // FormatException with the same message, so callers never see esyybl.
                esyyjv.hlwwoe(value, out prefix, out localName);
            }
            catch (esyybl ex)
            {
                throw new FormatException(ex.Message);
            }

            // A missing resolver is reported only after the split succeeds, with the same message
            // used for an unresolved prefix.
            if (namespaceResolver == null)
            {
                throw new InvalidCastException(esyyjp.wtjfhz(esyyjp.xtqeoo, value, prefix));
            }

            // A null from ykamgb means the prefix has no mapping.
            string namespaceName = namespaceResolver.ykamgb(prefix);
            if (namespaceName == null)
            {
                throw new InvalidCastException(esyyjp.wtjfhz(esyyjp.xtqeoo, value, prefix));
            }

            return new esyybp(localName, namespaceName);
        }

        /// <summary>
        /// Accepts 0 to 65535. For example, 65536 or -1 throws.
        /// </summary>
        private static ushort ToUInt16Checked(int value)
        {
            if (value > ushort.MaxValue || value < ushort.MinValue)
            {
                throw new OverflowException(esyyjp.wtjfhx(esyyjp.xtqeoi, esyybi.osevrt(value), esyylf.vnctqi(750806)));
            }

            return (ushort)value;
        }

        /// <summary>
        /// Takes a long so that values above int.MaxValue can still be checked. For example,
        /// 4294967296 is above uint.MaxValue and throws, and any negative value is below
        /// uint.MinValue (0).
        /// </summary>
        private static uint ToUInt32Checked(long value)
        {
            if (value > uint.MaxValue || value < uint.MinValue)
            {
                throw new OverflowException(esyyjp.wtjfhx(esyyjp.xtqeoi, esyybi.osevru(value), esyylf.vnctqi(750813)));
            }

            return (uint)value;
        }

        /// <summary>
        /// Returns an object with the specified type and whose value is equivalent to the specified string.
        /// </summary>
        /// <param name="value">A string to convert.</param>
        /// <param name="type">The System.Type to convert the string to.</param>
        public static object ChangeType(string value, Type type, esyyba namespaceResolver)
        {
            // Both null checks run before dispatch, so a null type is rejected even when value is
            // valid.
            if (value == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(750788));
            }

            if (type == null)
            {
                throw new ArgumentNullException(esyylf.vnctqi(750786));
            }

            if (type == BooleanType)
            {
                return esyybi.osevsg(value);
            }

            // byte, short, sbyte and ushort are parsed as int, then narrowed by their checked
            // helpers.
            if (type == ByteType)
            {
                return ToByteChecked(esyybi.osevsl(value));
            }

            if (type == ByteArrayType)
            {
                return StringToBytes(value);
            }

            if (type == DateTimeType)
            {
                return ParseDateTime(value);
            }

            if (type == DateTimeOffsetType)
            {
                return esyybi.osevsv(value);
            }

            if (type == DecimalType)
            {
                return esyybi.osevsi(value);
            }

            if (type == DoubleType)
            {
                return esyybi.osevss(value);
            }

            if (type == Int16Type)
            {
                return ToInt16Checked(esyybi.osevsl(value));
            }

            if (type == Int32Type)
            {
                return esyybi.osevsl(value);
            }

            if (type == Int64Type)
            {
                return esyybi.osevsm(value);
            }

            if (type == SByteType)
            {
                return ToSByteChecked(esyybi.osevsl(value));
            }

            if (type == SingleType)
            {
                return esyybi.osevsr(value);
            }

            if (type == TimeSpanType)
            {
                return esyybi.osevst(value);
            }

            if (type == UInt16Type)
            {
                return ToUInt16Checked(esyybi.osevsl(value));
            }

            // uint is parsed as long and ulong as decimal, giving each helper room to detect
            // values above the target's maximum.
            if (type == UInt32Type)
            {
                return ToUInt32Checked(esyybi.osevsm(value));
            }

            if (type == UInt64Type)
            {
                return ToUInt64Checked(esyybi.osevsi(value));
            }

            // Uri text goes through esyyjy.tkodwo rather than a Uri constructor in this class.
            if (type == UriType)
            {
                return esyyjy.tkodwo(value);
            }

            // The only branch that reads namespaceResolver; a null resolver makes it throw.
            if (type == QualifiedNameType)
            {
                return ParseQualifiedName(value, namespaceResolver);
            }

            // A string target returns the input unchanged; it is tested after every other type.
            if (type == StringType)
            {
                return value;
            }

            // Reached for any requested type not listed above; the message includes type.Name.
            throw new InvalidCastException(esyyjp.wtjfhy(esyyjp.xtqeor, type.Name));
        }
    }
}
