/*
 * Converts between strings and a fixed set of values (booleans, integers of every width, floating
 * and decimal numbers, dates, time spans, byte arrays, URIs and lmbxxk names) in both directions.
 * A few public single-type parsers reject null and hand off to lmbxxd, while the two general
 * yjcksq overloads dispatch on type: one formats an object by its runtime type, the other parses a
 * string into a requested Type. Narrow integer targets are parsed through a wider type and
 * range-checked here, so too-large input fails with OverflowException. Only lmbxxk values use the
 * lmbxwv resolver, which maps between a name's wtlqxo value and a prefix.
 */
using System;

namespace IronPdf.Extensions {
    internal static partial class lmbygf {
        /// <summary>
        /// Type objects are cached once so each dispatch step is a reference comparison; because
        /// the comparisons are exact equality, a derived type never matches these fields.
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
        private static readonly Type QualifiedNameType = typeof(lmbxxk);
        private static readonly Type UriType = typeof(Uri);
        private static readonly Type TimeSpanType = typeof(TimeSpan);

        /// <summary>
        /// Rejects null before lmbxxd.axwt runs, so a null input fails here with
        /// ArgumentNullException instead of inside the parser.
        /// </summary>
        public static bool yjcksq(string value) {
            if (value == null)
                throw new ArgumentNullException(lmbyha.ykscjw(532446));
            return lmbxxd.axwt(value);
        }

        /// <summary>
        /// The DateTime comes from an explicit conversion of an lmbygh built from the text and an
        /// lmbygg mode taken from the lmbyhb lookup. The typed parser below reuses this for
        /// DateTime but not for DateTimeOffset.
        /// </summary>
        private static DateTime ParseDateTime(string value) => (DateTime)new lmbygh(value, (lmbygg)lmbyhb.ykscjw(25));

        public static DateTime yjcksr(string value) {
            if (value == null)
                throw new ArgumentNullException(lmbyha.ykscjw(532440));
            return ParseDateTime(value);
        }

        public static double aybp(string value) {
            if (value == null)
                throw new ArgumentNullException(lmbyha.ykscjw(532434));
            return lmbxxd.axxf(value);
        }

        public static int aybq(string value) {
            if (value == null)
                throw new ArgumentNullException(lmbyha.ykscjw(532268));
            return lmbxxd.axwy(value);
        }

        public static long aybr(string value) {
            if (value == null)
                throw new ArgumentNullException(lmbyha.ykscjw(532262));
            return lmbxxd.axwz(value);
        }

        /// <summary>
        /// Formats through the same lmbygh type used for parsing, built with a different lmbygg
        /// mode, and returns its ToString text.
        /// </summary>
        private static string FormatDateTime(DateTime value) => new lmbygh(value, (lmbygg)lmbyhb.ykscjw(1)).ToString();

        private static string FormatDateTimeOffset(DateTimeOffset value) => new lmbygh(value, (lmbygg)lmbyhb.ykscjw(1)).ToString();

        /// <summary>
        /// With no resolver, the name is written as the lookup string, wtlqxo, another lookup
        /// string, then Name. With a resolver, tqcggc must map wtlqxo to a prefix. A null prefix
        /// means the name cannot be written and throws InvalidCastException. An empty prefix yields
        /// the bare Name, and any other prefix is joined to Name by a separator string.
        /// </summary>
        private static string FormatQualifiedName(lmbxxk name, lmbxwv resolver) {
            if (resolver == null)
                return string.Concat(lmbyha.ykscjw(532256), name.wtlqxo, lmbyha.ykscjw(532286), name.Name);
            var prefix = resolver.tqcggc(name.wtlqxo);
            if (prefix == null)
                throw new InvalidCastException(lmbyfk.xcliqs(lmbyfk.iqcizi, (object)name.ToString(), (object)name.wtlqxo));
            if (prefix.Length == 0)
                return name.Name;
            return string.Concat(prefix, lmbyha.ykscjw(532284), name.Name);
        }

        /// <summary>
        /// OriginalString is returned, so the text is the one the Uri was created from, not a
        /// normalized form.
        /// </summary>
        private static string FormatUri(Uri value) => value.OriginalString;

        /// <summary>
        /// Formats a value by its exact runtime type, and the resolver matters only for lmbxxk
        /// names. A null value throws ArgumentNullException, and a type not matched below throws
        /// InvalidCastException naming the type.
        /// </summary>
        public static string yjcksq(object value, lmbxwv resolver) {
            if (value == null)
                throw new ArgumentNullException(lmbyha.ykscjw(532282));
            var type = value.GetType();
            if (type == BooleanType) {
                return lmbxxd.adfugt((bool)value);
            }

            if (type == ByteType) {
                return lmbxxd.adfugt((byte)value);
            }

            // A byte array goes to the byte[] overload of yjcksq, not to lmbxxd.
            if (type == ByteArrayType) {
                return yjcksq((byte[])value);
            }

            if (type == DateTimeType) {
                return FormatDateTime((DateTime)value);
            }

            if (type == DateTimeOffsetType) {
                return FormatDateTimeOffset((DateTimeOffset)value);
            }

            if (type == DecimalType) {
                return lmbxxd.adfugt((decimal)value);
            }

            if (type == DoubleType) {
                return lmbxxd.adfugt((double)value);
            }

            if (type == Int16Type) {
                return lmbxxd.adfugt((short)value);
            }

            if (type == Int32Type) {
                return lmbxxd.adfugt((int)value);
            }

            if (type == Int64Type) {
                return lmbxxd.adfugt((long)value);
            }

            if (type == SByteType) {
                return lmbxxd.adfugt((sbyte)value);
            }

            if (type == SingleType) {
                return lmbxxd.adfugt((float)value);
            }

            // A string is returned as is, with no conversion.
            if (type == StringType) {
                return (string)value;
            }

            if (type == TimeSpanType) {
                return lmbxxd.adfugt((TimeSpan)value);
            }

            if (type == UInt16Type) {
                return lmbxxd.adfugt((ushort)value);
            }

            if (type == UInt32Type) {
                return lmbxxd.adfugt((uint)value);
            }

            if (type == UInt64Type) {
                return lmbxxd.adfugt((ulong)value);
            }

            // Uri and lmbxxk are tested last with pattern matching, not exact type equality, so
            // instances of derived types are accepted as well.
            if (value is Uri uri) {
                return FormatUri(uri);
            }

            if (value is lmbxxk qualifiedName) {
                return FormatQualifiedName(qualifiedName, resolver);
            }

            throw new InvalidCastException(lmbyfk.xcliqs(lmbyfk.iqcizr, (object)type.Name));
        }

        /// <summary>
        /// Range check for the Int16 target. The bounds come from lmbyhb lookups, and a value
        /// outside them throws OverflowException whose arguments hold the value's text and a type
        /// label.
        /// </summary>
        private static short ToInt16(int value) {
            if (value < lmbyhb.ykscjw(2532) || value > lmbyhb.ykscjw(199)) {
                var args = new string[lmbyhb.ykscjw(7)];
                args[lmbyhb.ykscjw(0)] = lmbxxd.adfugt(value);
                args[lmbyhb.ykscjw(1)] = lmbyha.ykscjw(532276);
                throw new OverflowException(lmbyfk.xcliqs(lmbyfk.iqcizj, (object[])args));
            }
            return (short)value;
        }

        /// <summary>
        /// Same range check as ToInt16 with its own lookup bounds and label. The cast happens only
        /// after the check, so it never wraps silently.
        /// </summary>
        private static byte ToByte(int value) {
            if (value < lmbyhb.ykscjw(0) || value > lmbyhb.ykscjw(25)) {
                var args = new string[lmbyhb.ykscjw(7)];
                args[lmbyhb.ykscjw(0)] = lmbxxd.adfugt(value);
                args[lmbyhb.ykscjw(1)] = lmbyha.ykscjw(532238);
                throw new OverflowException(lmbyfk.xcliqs(lmbyfk.iqcizj, (object[])args));
            }
            return (byte)value;
        }

        /// <summary>
        /// Checks that the decimal fits in a ulong. For example, "-1" parses to -1m, which is below
        /// zero, so it throws OverflowException instead of failing in the cast.
        /// </summary>
        private static ulong ToUInt64(decimal value) {
            if (value < decimal.Zero || value > 18446744073709551615m) {
                var args = new string[lmbyhb.ykscjw(7)];
                args[lmbyhb.ykscjw(0)] = lmbxxd.adfugt(value);
                args[lmbyhb.ykscjw(1)] = lmbyha.ykscjw(532233);
                throw new OverflowException(lmbyfk.xcliqs(lmbyfk.iqcizj, (object[])args));
            }
            return (ulong)value;
        }

        private static sbyte ToSByte(int value) {
            if (value < lmbyhb.ykscjw(292) || value > lmbyhb.ykscjw(265)) {
                var args = new string[lmbyhb.ykscjw(7)];
                args[lmbyhb.ykscjw(0)] = lmbxxd.adfugt(value);
                args[lmbyhb.ykscjw(1)] = lmbyha.ykscjw(532226);
                throw new OverflowException(lmbyfk.xcliqs(lmbyfk.iqcizj, (object[])args));
            }
            return (sbyte)value;
        }

        private static DateTimeOffset ParseDateTimeOffset(string value) => (DateTimeOffset)new lmbygh(value, (lmbygg)lmbyhb.ykscjw(25));

        /// <summary>
        /// Input is trimmed first, so surrounding whitespace is allowed. A split failure from
        /// lmbyfq.taoabk surfaces as FormatException with the same message. A missing resolver, or
        /// a prefix that tqcggb does not resolve, throws InvalidCastException naming the text and
        /// the prefix, so a name is never built without a resolved value.
        /// </summary>
        private static lmbxxk ParseQualifiedName(string value, lmbxwv resolver) {
            value = value.Trim();
            string prefix;
            string localName;
            try {
                lmbyfq.taoabk(value, out prefix, out localName);
            }
            catch (lmbxxg ex) {
                throw new FormatException(ex.Message);
            }

            if (resolver == null)
                throw new InvalidCastException(lmbyfk.xcliqs(lmbyfk.iqcizp, (object)value, (object)prefix));
            var ns = resolver.tqcggb(prefix);
            if (ns == null)
                throw new InvalidCastException(lmbyfk.xcliqs(lmbyfk.iqcizp, (object)value, (object)prefix));
            return new lmbxxk(localName, ns);
        }

        private static ushort ToUInt16(int value) {
            if (value < lmbyhb.ykscjw(0) || value > lmbyhb.ykscjw(164)) {
                var args = new string[lmbyhb.ykscjw(7)];
                args[lmbyhb.ykscjw(0)] = lmbxxd.adfugt(value);
                args[lmbyhb.ykscjw(1)] = lmbyha.ykscjw(532252);
                throw new OverflowException(lmbyfk.xcliqs(lmbyfk.iqcizj, (object[])args));
            }
            return (ushort)value;
        }

        /// <summary>
        /// Takes a long so that out-of-range values reach the check intact. For example,
        /// "4294967296" parses to 4294967296, which exceeds uint.MaxValue and throws
        /// OverflowException.
        /// </summary>
        private static uint ToUInt32(long value) {
            if (value < lmbyhb.ykscjw(0) || value > uint.MaxValue) {
                var args = new string[lmbyhb.ykscjw(7)];
                args[lmbyhb.ykscjw(0)] = lmbxxd.adfugt(value);
                args[lmbyhb.ykscjw(1)] = lmbyha.ykscjw(532245);
                throw new OverflowException(lmbyfk.xcliqs(lmbyfk.iqcizj, (object[])args));
            }
            return (uint)value;
        }

        /// <summary>
        /// Parses text into the requested type and returns it boxed. Null value or type throws
        /// ArgumentNullException, and an unlisted type throws InvalidCastException naming it. Each
        /// target is matched by exact Type equality, so a type derived from Uri or lmbxxk is not
        /// recognized here, unlike in the formatter.
        /// </summary>
        public static object yjcksq(string value, Type type, lmbxwv resolver) {
            if (value == null)
                throw new ArgumentNullException(lmbyha.ykscjw(532334));
            if (type == null)
                throw new ArgumentNullException(lmbyha.ykscjw(532328));
            if (type == BooleanType) {
                return lmbxxd.axwt(value);
            }

            // Byte, Int16, SByte and UInt16 are all parsed as int first and then narrowed by their
            // range checks, so a value that fits an int but not the target fails with
            // OverflowException, not FormatException.
            if (type == ByteType) {
                return ToByte(lmbxxd.axwy(value));
            }

            if (type == ByteArrayType) {
                return aybs(value);
            }

            if (type == DateTimeType) {
                return ParseDateTime(value);
            }

            // DateTimeOffset is parsed through lmbxxd.axxh, while DateTime goes through
            // ParseDateTime above.
            if (type == DateTimeOffsetType) {
                return lmbxxd.axxh(value);
            }

            if (type == DecimalType) {
                return lmbxxd.axwv(value);
            }

            if (type == DoubleType) {
                return lmbxxd.axxf(value);
            }

            if (type == Int16Type) {
                return ToInt16(lmbxxd.axwy(value));
            }

            if (type == Int32Type) {
                return lmbxxd.axwy(value);
            }

            if (type == Int64Type) {
                return lmbxxd.axwz(value);
            }

            if (type == SByteType) {
                return ToSByte(lmbxxd.axwy(value));
            }

            if (type == SingleType) {
                return lmbxxd.axxe(value);
            }

            if (type == UriType) {
                return lmbyft.aybk(value);
            }

            if (type == TimeSpanType) {
                return lmbxxd.axxg(value);
            }

            if (type == UInt16Type) {
                return ToUInt16(lmbxxd.axwy(value));
            }

            // UInt32 is parsed as long and UInt64 as decimal, so each parse can hold every value
            // of its target type before the range check.
            if (type == UInt32Type) {
                return ToUInt32(lmbxxd.axwz(value));
            }

            if (type == UInt64Type) {
                return ToUInt64(lmbxxd.axwv(value));
            }

            // Only this branch reads the resolver; all other targets ignore it.
            if (type == QualifiedNameType) {
                return ParseQualifiedName(value, resolver);
            }

            // A string target returns the input unchanged, untrimmed and unparsed.
            if (type == StringType) {
                return value;
            }

            throw new InvalidCastException(lmbyfk.xcliqs(lmbyfk.iqcizs, (object)type.Name));
        }
    }
}
