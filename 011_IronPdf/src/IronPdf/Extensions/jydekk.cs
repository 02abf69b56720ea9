/*
 * Converts between strings and typed values in both directions. One ewcypm overload turns a boxed
 * value into a string by matching its exact runtime type against the cached Type fields at the end
 * of the class. Another ewcypm overload turns a string into a boxed value of a requested Type in
 * the same way. Narrow numeric targets are parsed at a wider width and then range-checked by the
 * private To* helpers. Qualified names need a jydeba resolver in both directions, and every public
 * entry point rejects a null value argument with ArgumentNullException before converting.
 */
#pragma warning disable
using global::System;

namespace IronPdf.Extensions
{
    static partial class jydekk
    {
        /// <summary>
        /// The null check runs first, so a null string never reaches jydebi.axza.
        /// </summary>
        public static bool ewcypm(string value)
        {
            if (value is null) throw new global::System.ArgumentNullException(jydelf.pobmof(531900));
            return jydebi.axza(value);
        }
        /// <summary>
        /// Builds a jydekm from the text with a jydekl mode read from jydelg.pobmof and relies on
        /// jydekm's explicit conversion to DateTime. ewcypn and the DateTime branch of the
        /// Type-driven parse both route through here, so changing the mode affects both.
        /// </summary>
        private static DateTime ParseDateTime(string value) => (DateTime)new jydekm(value, (jydekl)jydelg.pobmof(25));
        public static DateTime ewcypn(string value)
        {
            if (value is null) throw new global::System.ArgumentNullException(jydelf.pobmof(531894));
            return ParseDateTime(value);
        }
        private static global::System.DateTimeOffset ParseDateTimeOffset(string value)
        {
            return (global::System.DateTimeOffset)new jydekm(value, (jydekl)jydelg.pobmof(25));
        }
        public static double aydv(string value)
        {
            if (value is null) throw new global::System.ArgumentNullException(jydelf.pobmof(531888));
            return jydebi.axzm(value);
        }
        /// <summary>
        /// jydebi.axzf is the same call the byte, short, sbyte and ushort branches of the
        /// Type-driven parse use before they range-check the result.
        /// </summary>
        public static int aydw(string value)
        {
            if (value is null) throw new global::System.ArgumentNullException(jydelf.pobmof(531850));
            return jydebi.axzf(value);
        }
        /// <summary>
        /// jydebi.axzg also feeds the uint branch of the Type-driven parse, which narrows its long
        /// result through ToUInt32.
        /// </summary>
        public static long aydx(string value)
        {
            if (value is null) throw new global::System.ArgumentNullException(jydelf.pobmof(531844));
            return jydebi.axzg(value);
        }
        /// <summary>
        /// Formatting passes a different jydekl value than ParseDateTime does, so the string is
        /// produced under its own mode rather than the parse mode.
        /// </summary>
        private static string FormatDateTime(DateTime dateTime) => new jydekm(dateTime, (jydekl)jydelg.pobmof(1)).ToString();
        private static string FormatDateTimeOffset(DateTimeOffset dateTimeOffset) => new jydekm(dateTimeOffset, (jydekl)jydelg.pobmof(1)).ToString();
        private static string FormatQualifiedName(jydebp qualifiedName, jydeba resolver)
        {
            switch (resolver)
            {
                // With no resolver, the adfugt value itself is written out between fixed jydelf
                // strings instead of being mapped to a prefix.
                case null:
                    return jydelf.pobmof(531870) + qualifiedName.adfugt + jydelf.pobmof(531868) + qualifiedName.Name;
                default:
                    {
                        var prefix = resolver.xmutvp(qualifiedName.adfugt);
                        // A resolver with no prefix for adfugt returns null, which is reported as
                        // InvalidCastException naming both the qualified name and adfugt.
                        if (prefix is null) throw new global::System.InvalidCastException(jydejp.cyqiuz(jydejp.rkxgxm, (object)qualifiedName.ToString(), (object)qualifiedName.adfugt));
                        // An empty prefix means the name is written bare, so prefix "" with Name
                        // "item" gives "item". Any other prefix is joined to Name by a jydelf
                        // separator.
                        if (prefix.Length == 0) return qualifiedName.Name;
                        return prefix + jydelf.pobmof(531866) + qualifiedName.Name;
                    }
            }
        }
        /// <summary>
        /// OriginalString returns the text the Uri was built from, without the unescaping that
        /// ToString applies, so a round trip keeps the caller's spelling.
        /// </summary>
        private static string FormatUri(global::System.Uri uri) => uri.OriginalString;

        /// <summary>
        /// resolver is used only when the value is a jydebp, and it may be null.
        /// </summary>
        public static string ewcypm(object value, jydeba resolver)
        {
            switch (value)
            {
                case null:
                    throw new global::System.ArgumentNullException(jydelf.pobmof(531864));
                default:
                    {
                        var objType = value.GetType();
                        var type    = objType;

                        // Matching is by exact Type equality. A boxed enum reports its enum type
                        // rather than int, so it falls through to the default branch and ends in
                        // InvalidCastException.
                        switch (type)
                        {
                            case var _ when type == BooleanType:
                                return jydebi.reohce((bool)(value));
                            case var _ when type == ByteType:
                                return jydebi.reohce((byte)(value));
                            case var _ when type == ByteArrayType:
                                return ewcypm((byte[])(value));
                            case var _ when type == DateTimeType:
                                return FormatDateTime((DateTime)(value));
                            case var _ when type == DateTimeOffsetType:
                                return FormatDateTimeOffset((DateTimeOffset)(value));
                            case var _ when type == DecimalType:
                                return jydebi.reohce((decimal)(value));
                            case var _ when type == DoubleType:
                                return jydebi.reohce((double)(value));
                            case var _ when type == Int16Type:
                                return jydebi.reohce((short)(value));
                            case var _ when type == Int32Type:
                                return jydebi.reohce((int)(value));
                            case var _ when type == Int64Type:
                                return jydebi.reohce((long)(value));
                            case var _ when type == SByteType:
                                return jydebi.reohce((sbyte)(value));
                            case var _ when type == SingleType:
                                return jydebi.reohce((float)(value));
                            case var _ when type == StringType:
                                // Strings are returned as they are, with no escaping or trimming.
                                return (string)(value);
                            case var _ when type == TimeSpanType:
                                return jydebi.reohce((TimeSpan)(value));
                            case var _ when type == UInt16Type:
                                return jydebi.reohce((ushort)(value));
                            case var _ when type == UInt32Type:
                                return jydebi.reohce((uint)(value));
                            case var _ when type == UInt64Type:
                                return jydebi.reohce((ulong)(value));
                            default:
                                {
                                    // Uri and jydebp are matched with type patterns rather than
                                    // exact equality, so subclasses of either are accepted here.
                                    switch (value)
                                    {
                                        case global::System.Uri uri:
                                            return FormatUri(uri);
                                        default:
                                            {
                                                switch (value)
                                                {
                                                    case jydebp qname:
                                                        return FormatQualifiedName(qname, resolver);
                                                    default:
                                                        // Any other type is rejected, and the message
                                                        // carries the runtime type's short Name.
                                                        throw new global::System.InvalidCastException(jydejp.cyqiuz(jydejp.rkxgxv, (object)objType.Name));
                                                }
                                            }
                                    }
                                }
                        }
                    }
            }
        }

        /// <summary>
        /// The narrowing helpers share one pattern. The caller parses at a wider width, the value
        /// is checked against bounds read from jydelg.pobmof, and OverflowException is thrown with
        /// the offending value and a target-type string before the cast can run.
        /// </summary>
        private static short ToInt16(int value)
        {
            if (value < jydelg.pobmof(2532) || value > jydelg.pobmof(199))
                throw new global::System.OverflowException(jydejp.cyqiuz(jydejp.rkxgxn, jydebi.reohce(value), jydelf.pobmof(531858)));
            return (short)value;
        }

        private static byte ToByte(int value)
        {
            if (value < jydelg.pobmof(0) || value > jydelg.pobmof(25))
                throw new global::System.OverflowException(jydejp.cyqiuz(jydejp.rkxgxn, jydebi.reohce(value), jydelf.pobmof(531948)));
            return (byte)value;
        }

        /// <summary>
        /// decimal covers the whole ulong range, so these bounds are exact. The cast truncates
        /// toward zero, so 3.7 yields 3, while -0.5 is rejected by the lower bound.
        /// </summary>
        private static ulong ToUInt64(decimal d)
        {
            if (d < decimal.Zero || d > ulong.MaxValue)
                throw new global::System.OverflowException(jydejp.cyqiuz(jydejp.rkxgxn, jydebi.reohce(d), jydelf.pobmof(531943)));
            return (ulong)d;
        }

        private static sbyte ToSByte(int value)
        {
            if (value < jydelg.pobmof(292) || value > jydelg.pobmof(265))
                throw new global::System.OverflowException(jydejp.cyqiuz(jydejp.rkxgxn, jydebi.reohce(value), jydelf.pobmof(531936)));
            return (sbyte)value;
        }

        private static jydebp ParseQualifiedName(string value, jydeba resolver)
        {
            // Leading and trailing whitespace is removed before splitting, so it never ends up in
            // the prefix or the local name.
            value = value.Trim();
            string prefix, localName, ns;
            try
            {
                jydejv.mfcypn(value, out prefix, out localName);
            }
            catch (jydebl e)
            {
                throw new global::System.FormatException(e.Message);
            }
            // The syntax check runs before the resolver check, so malformed text with a null
            // resolver reports FormatException, not InvalidCastException.
            if (resolver is null) throw new global::System.InvalidCastException(jydejp.cyqiuz(jydejp.rkxgxt, (object)value, (object)prefix));
            ns = resolver.xmutvo(prefix);
            // A prefix the resolver cannot map gives null, which is reported with the trimmed text
            // and the prefix.
            if (ns is null) throw new global::System.InvalidCastException(jydejp.cyqiuz(jydejp.rkxgxt, (object)value, (object)prefix));
            return new jydebp(localName, ns);
        }

        /// <returns>The converted <see cref="ushort" />.</returns>
        /// <exception cref="global::System.OverflowException" />
        private static ushort ToUInt16(int value)
        {
            if (value < jydelg.pobmof(0) || value > jydelg.pobmof(164))
                throw new global::System.OverflowException(jydejp.cyqiuz(jydejp.rkxgxn, jydebi.reohce(value), jydelf.pobmof(531962)));
            return (ushort)value;
        }

        private static uint ToUInt32(long value)
        {
            // The upper bound is uint.MaxValue, so 4294967295 converts, while 4294967296 and -1
            // throw OverflowException.
            if (value < jydelg.pobmof(0) || value > 4294967295L)
                throw new global::System.OverflowException(jydejp.cyqiuz(jydejp.rkxgxn, jydebi.reohce(value), jydelf.pobmof(531955)));
            return (uint)value;
        }

        /// <summary>
        /// The null check on value comes before the one on type, so a null value is reported even
        /// when type is also null. resolver is consulted only for jydebp targets.
        /// </summary>
        public static object ewcypm(string value, global::System.Type type, jydeba resolver)
        {
            switch (value)
            {
                case null:
                    throw new global::System.ArgumentNullException(jydelf.pobmof(531916));
                default:
                    switch (type)
                    {
                        case null:
                            throw new global::System.ArgumentNullException(jydelf.pobmof(531910));
                        default:
                            switch (type)
                            {
                                // Narrow integer targets go through the int parse and then a range
                                // helper. uint goes through the long parse, and ulong through the
                                // decimal parse, so values above long.MaxValue can still be read.
                                case var _ when type == BooleanType:
                                    return jydebi.axza(value);
                                case var _ when type == ByteType:
                                    return ToByte(jydebi.axzf(value));
                                case var _ when type == ByteArrayType:
                                    return aydy(value);
                                case var _ when type == DateTimeType:
                                    return ParseDateTime(value);
                                case var _ when type == DateTimeOffsetType:
                                    return jydebi.axzo(value);
                                case var _ when type == DecimalType:
                                    return jydebi.axzc(value);
                                case var _ when type == DoubleType:
                                    return jydebi.axzm(value);
                                case var _ when type == Int16Type:
                                    return ToInt16(jydebi.axzf(value));
                                case var _ when type == Int32Type:
                                    return jydebi.axzf(value);
                                case var _ when type == Int64Type:
                                    return jydebi.axzg(value);
                                case var _ when type == SByteType:
                                    return ToSByte(jydebi.axzf(value));
                                case var _ when type == SingleType:
                                    return jydebi.axzl(value);
                                case var _ when type == TimeSpanType:
                                    return jydebi.axzn(value);
                                case var _ when type == UInt16Type:
                                    return ToUInt16(jydebi.axzf(value));
                                case var _ when type == UInt32Type:
                                    return ToUInt32(jydebi.axzg(value));
                                case var _ when type == UInt64Type:
                                    return ToUInt64(jydebi.axzc(value));
                                case var _ when type == UriType:
                                    return jydejy.aydq(value);
                                case var _ when type == QualifiedNameType:
                                    return ParseQualifiedName(value, resolver);
                                case var _ when type == StringType:
                                    // String targets return the input unchanged; unlike the
                                    // qualified-name path, it is not trimmed.
                                    return value;
                                default:
                                    // Unlisted target types are rejected with the type's short
                                    // Name. Because matching is exact, this includes enums and
                                    // nullable forms such as int?.
                                    throw new global::System.InvalidCastException(jydejp.cyqiuz(jydejp.rkxgxw, (object)type.Name));
                            }
                    }
            }
        }

        /// <summary>
        /// Type objects are cached once for the == guards in both ewcypm overloads. Supporting a
        /// new type means adding a field here and a case in each switch that should handle it.
        /// </summary>
        private static readonly global::System.Type DecimalType = typeof(decimal);

        private static readonly global::System.Type Int32Type = typeof(int);

        private static readonly global::System.Type Int64Type = typeof(long);

        private static readonly global::System.Type StringType = typeof(string);

        private static readonly global::System.Type ByteType = typeof(byte);

        private static readonly global::System.Type Int16Type = typeof(short);

        private static readonly global::System.Type SByteType = typeof(sbyte);

        private static readonly global::System.Type UInt16Type = typeof(ushort);

        private static readonly global::System.Type UInt32Type = typeof(uint);

        private static readonly global::System.Type UInt64Type = typeof(ulong);

        private static readonly global::System.Type DoubleType = typeof(double);

        private static readonly global::System.Type SingleType = typeof(float);

        private static readonly global::System.Type DateTimeType = typeof(DateTime);

        private static readonly global::System.Type DateTimeOffsetType = typeof(DateTimeOffset);

        private static readonly global::System.Type BooleanType = typeof(bool);

        private static readonly global::System.Type ByteArrayType = typeof(byte[]);

        /// <summary>
        /// QualifiedNameType and UriType are used only by the parsing switch, because formatting
        /// detects those types with patterns instead.
        /// </summary>
        private static readonly global::System.Type QualifiedNameType = typeof(jydebp);

        private static readonly global::System.Type UriType = typeof(global::System.Uri);

        private static readonly global::System.Type TimeSpanType = typeof(global::System.TimeSpan);
    }
}
