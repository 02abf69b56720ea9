#pragma warning disable 1591

namespace IronPdf.Extensions
{
    using System;
    using System.Linq;

    using IronPdf;

    /// <summary>
    /// Converts values to and from their serialized string form.
    /// </summary>

    internal static partial class lvmxqt
    {
		#region Fields

        /// <summary>Specifies the type of <see cref="decimal"/> objects.</summary> 
        private static readonly Type DecimalType = typeof(decimal);
        /// <summary>Specifies the type of <see cref="int"/> objects.</summary> 
        private static readonly Type Int32Type = typeof(int);
        /// <summary>Specifies the type of <see cref="long"/> objects.</summary> 
        private static readonly Type Int64Type = typeof(long);
        /// <summary>Specifies the type of <see cref="string"/> objects.</summary> 
        private static readonly Type StringType = typeof(string);
        /// <summary>Specifies the type of <see cref="Byte"/> objects.</summary> 
        private static readonly Type ByteType = typeof(byte);
        /// <summary>Specifies the type of <see cref="short"/> objects.</summary> 
        private static readonly Type Int16Type = typeof(short);
        /// <summary>Specifies the type of <see cref="sbyte"/> objects.</summary> 
        private static readonly Type SByteType = typeof(sbyte);
        /// <summary>Specifies the type of <see cref="ushort"/> objects.</summary> 
        private static readonly Type UInt16Type = typeof(ushort);
        /// <summary>Specifies the type of <see cref="uint"/> objects.</summary> 
        private static readonly Type UInt32Type = typeof(uint);
        /// <summary>Specifies the type of <see cref="ulong"/> objects.</summary> 
        private static readonly Type UInt64Type = typeof(ulong);
        /// <summary>Specifies the type of <see cref="double"/> objects.</summary> 
        private static readonly Type DoubleType = typeof(double);
        /// <summary>Specifies the type of <see cref="float"/> objects.</summary> 
        private static readonly Type SingleType = typeof(float);
        /// <summary>Specifies the type of <see cref="DateTime"/> objects.</summary> 
        private static readonly Type DateTimeType = typeof(DateTime);
        /// <summary>Specifies the type of <see cref="DateTimeOffset"/> objects.</summary> 
        private static readonly Type DateTimeOffsetType = typeof(DateTimeOffset);
        /// <summary>Specifies the type of <see cref="bool"/> objects.</summary> 
        private static readonly Type BooleanType = typeof(bool);
        /// <summary>Specifies the type of <see cref="Byte"/>[] objects.</summary> 
        private static readonly Type ByteArrayType = typeof(byte[]);
        /// <summary>Specifies the type of <see cref="lvmxir"/> objects.</summary> 
        private static readonly Type QualifiedNameType = typeof(lvmxir);
        /// <summary>Specifies the type of <see cref="Uri"/> objects.</summary> 
        private static readonly Type UriType = typeof(Uri);
        /// <summary>Specifies the type of <see cref="TimeSpan"/> objects.</summary> 
        private static readonly Type TimeSpanType = typeof(TimeSpan);
        #endregion    

        /// <summary>
        /// Deserializes method arguments to a <see cref="bool"/> value.
        /// </summary>
        /// <param name="value">The serialized value.</param>
        /// <returns>A <see cref="bool"/> value.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> specified a null reference (<b>Nothing</b> in Visual Basic).</exception>

        public static bool wudbid(string value)
        {
            // Null is rejected up front, so the parser never sees it.
            if (value == null)
                throw new ArgumentNullException(
                    "Serialized value is a null reference (Nothing in Visual Basic)");

            return lvmxil.axwp(value);
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="DateTime"/> value.
        /// </summary>
        /// <param name="value">The serialized value.</param>
        /// <returns>A <see cref="DateTime"/> value.</returns>
        private static DateTime ParseDateTime(
            string value)
        {
            return (DateTime)new lvmxqu(value, lvmxrj.dykfqh(25));
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="DateTime"/> value.
        /// </summary>
        /// <param name="value">The serialized value.</param>
        /// <returns>A <see cref="DateTime"/> value.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> specified a null reference (<b>Nothing</b> in Visual Basic).</exception>

        public static DateTime wudbie(string value)
        {
            // Null is rejected here before ParseDateTime, which does no checking of its own.
            if (value == null)
                throw new ArgumentNullException(
                    "Serialized value is a null reference (Nothing in Visual Basic)");

            return ParseDateTime(value);
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="double"/> value.
        /// </summary>
        /// <param name="value">The serialized value.</param>
        /// <returns>A <see cref="double"/> value.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> specified a null reference (<b>Nothing</b> in Visual Basic).</exception>

        public static double aybl(string value)
        {
            if (value == null)
                throw new ArgumentNullException(
                    "Serialized value is a null reference (Nothing in Visual Basic)");

            return lvmxil.axxb(value);
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="int"/> value.
        /// </summary>
        /// <param name="value">The serialized value.</param>
        /// <returns>A <see cref="int"/> value.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> specified a null reference (<b>Nothing</b> in Visual Basic).</exception>

        public static int aybm(string value)
        {
            if (value == null)
                throw new ArgumentNullException(
                    "Serialized value is a null reference (Nothing in Visual Basic)");

            return lvmxil.axwu(value);
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="long"/> value.
        /// </summary>
        /// <param name="value">The serialized value.</param>
        /// <returns>A <see cref="long"/> value.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> specified a null reference (<b>Nothing</b> in Visual Basic).</exception>

        public static long aybn(string value)
        {
            if (value == null)
                throw new ArgumentNullException(
                    "Serialized value is a null reference (Nothing in Visual Basic)");

            return lvmxil.axwv(value);
        }

        /// <summary>
        /// Serializes method arguments to a <see cref="String"/> value.
        /// </summary>
        /// <param name="value">A <see cref="DateTime"/> value to serialize.</param>
        /// <returns>A <see cref="String"/> value.</returns>
        private static string Serialize(DateTime value)
        {
            // DateTime writing passes its own format selection to the lvmxqu wrapper. The parser
            // passes its own selection too, so a change to one side should be checked against the
            // other so values still round-trip.
            return new lvmxqu(value, lvmxrj.dykfqh(1)).ToString();
        }

        /// <summary>
        /// Serializes method arguments to a <see cref="String"/> value.
        /// </summary>
        /// <param name="value">A <see cref="DateTimeOffset"/> value to serialize.</param>
        /// <returns>A <see cref="String"/> value.</returns>
        private static string Serialize(DateTimeOffset value)
        {
            return new lvmxqu(value, lvmxrj.dykfqh(1)).ToString();
        }

        /// <summary>
        /// Serializes method arguments to a <see cref="String"/> value.
        /// </summary>
        /// <param name="name">A <see cref="lvmxir"/> value to serialize.</param>
        /// <param name="provider">The <see cref="lvmxif"/> that resolves namespace prefixes.</param>
        /// <returns>A <see cref="String"/> value.</returns>
        /// <exception cref="InvalidCastException">No registered prefix was found for the specified namespace.</exception>
        private static string Serialize(lvmxir name, lvmxif provider)
        {
            // With no provider there is no prefix lookup, so the namespace itself is written into
            // the text alongside the local name.
            if (provider == null)
                return string.Concat(lvmxri.dykfqh(561434), name.cfgefv, lvmxri.dykfqh(561428), name.Name);

            string prefix = provider.qjsqym(
                name.cfgefv);

            // A null prefix means the namespace has no registered prefix, so the name cannot be
            // written in prefixed form.
            if (prefix == null)
                throw new InvalidCastException(lvmxqb.ruegjb(lvmxqb.uejsld, name.ToString(), name.cfgefv));

            // An empty prefix is the default namespace, so the bare local name is written with no
            // colon.
            if (prefix.Length == 0)
                return name.Name;

            return prefix + ":" + name.Name;
        }

        /// <summary>
        /// Serializes method arguments to a <see cref="String"/> value.
        /// </summary>
        /// <param name="value">A <see cref="Uri"/> value to serialize.</param>
        /// <returns>A <see cref="String"/> value.</returns>
        private static string Serialize(Uri value)
        {
            // OriginalString keeps the text exactly as the Uri was built, so relative URIs and
            // their original escaping are written back unchanged.
            return value.OriginalString;
        }

        /// <summary>
        /// Serializes method arguments to a <see cref="String"/> value.
        /// </summary>
        /// <param name="value">An object to serialize.</param>
        /// <param name="provider">The <see cref="lvmxif"/> instance that provides
        /// serialization information.</param>
        /// <returns>A <see cref="String"/> value of the serialized <paramref name="value"/>
        /// parameter.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> specified a null reference (<b>Nothing</b> in Visual Basic).</exception>

        public static string wudbid(
            object value,
            lvmxif provider)
        {
            if (value == null)
                throw new ArgumentNullException("Object is a null reference (Nothing in Visual Basic)");

            // The runtime type of the boxed value is used, so a boxed nullable arrives as its
            // underlying type. An enum never equals any of the types below and falls through to
            // the final throw.
            var type = value.GetType();

            // Every comparison in this chain is exact type equality, so a check's position only
            // matters for the "is" tests at the end.
            if (type == BooleanType)
                return lvmxil.rpsxnv((bool)value);

            if (type == ByteType)
                return lvmxil.rpsxnv((byte)value);

            // Byte arrays go to a separate overload, not to the general number helper.
            if (type == ByteArrayType)
                return wudbid((byte[])value);

            if (type == DateTimeType)
                return Serialize((DateTime)value);

            if (type == DateTimeOffsetType)
                return Serialize((DateTimeOffset)value);

            if (type == DecimalType)
                return lvmxil.rpsxnv((decimal)value);

            if (type == DoubleType)
                return lvmxil.rpsxnv((double)value);

            if (type == Int16Type)
                return lvmxil.rpsxnv((short)value);

            if (type == Int32Type)
                return lvmxil.rpsxnv((int)value);

            if (type == Int64Type)
                return lvmxil.rpsxnv((long)value);

            if (type == SByteType)
                return lvmxil.rpsxnv((sbyte)value);

            if (type == SingleType)
                return lvmxil.rpsxnv((float)value);

            // Strings are returned as they are, with no escaping or trimming.
            if (type == StringType)
                return (string)value;

            if (type == TimeSpanType)
                return lvmxil.rpsxnv((TimeSpan)value);

            if (type == UInt16Type)
                return lvmxil.rpsxnv((ushort)value);

            if (type == UInt32Type)
                return lvmxil.rpsxnv((uint)value);

            if (type == UInt64Type)
                return lvmxil.rpsxnv((ulong)value);

            // These two checks use "is" rather than exact type equality, so subclasses are
            // accepted too. They come after all the exact-type checks.
            if (value is Uri)
                return Serialize((Uri)value);

            if (value is lvmxir)
                return Serialize(
                    (lvmxir)value, 
					provider
				);

            // Any type not listed here is rejected instead of falling back to ToString, so an
            // unsupported value never produces text that cannot be read back.
            throw new InvalidCastException(
                lvmxqb.ruegjb(
                    lvmxqb.uejslm,
                    type.Name
                ));
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="short"/> value.
        /// </summary>
        /// <param name="value">An 32-bit integer value.</param>
        /// <returns>A <see cref="short"/> value.</returns>
        private static short ToInt16(int value)
        {
            // The explicit range check is needed because the cast below is unchecked. Without it,
            // 40000 would wrap to -25536 instead of throwing.
            if (value < short.MinValue || value > short.MaxValue)
                throw new OverflowException(
                    lvmxqb.ruegjb(
                        lvmxqb.uejsle,
                        new object[] { lvmxil.rpsxnv(value), lvmxri.dykfqh(561646) }
                    ));

            return (short)value;
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="Byte"/> value.
        /// </summary>
        /// <param name="value">An 32-bit integer value.</param>
        /// <returns>A <see cref="Byte"/> value.</returns>
        private static byte ToByte(int value)
        {
            // Without this check the unchecked cast would silently turn -1 into 255 and 256 into
            // 0.
            if (value < 0 || value > byte.MaxValue)
                throw new OverflowException(
                    lvmxqb.ruegjb(
                        lvmxqb.uejsle,
                        new object[] { lvmxil.rpsxnv(value), lvmxri.dykfqh(561636) }
                    ));

            return (byte)value;
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="ulong"/> value.
        /// </summary>
        /// <param name="value">A decimal value.</param>
        /// <returns>A <see cref="ulong"/> value.</returns>
        private static ulong ToUInt64(decimal value)
        {
            // ulong is read through decimal because long cannot hold values above
            // 9223372036854775807, while decimal covers the whole 0 to 18446744073709551615 range.
            // A value such as -1 or 18446744073709551616 is rejected here, before the cast.
            if (value < 0 || value > ulong.MaxValue)
                throw new OverflowException(
                    lvmxqb.ruegjb(
                        lvmxqb.uejsle,
                        new object[] { lvmxil.rpsxnv(value), lvmxri.dykfqh(561635) }
                    ));

            return (ulong)value;
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="sbyte"/> value.
        /// </summary>
        /// <param name="value">An 32-bit integer value.</param>
        /// <returns>A <see cref="sbyte"/> value.</returns>
        private static sbyte ToSByte(int value)
        {
            // The range is -128 to 127. Without the check, 128 would wrap to -128.
            if (value < sbyte.MinValue || value > sbyte.MaxValue)
                throw new OverflowException(
                    lvmxqb.ruegjb(
                        lvmxqb.uejsle,
                        new object[] { lvmxil.rpsxnv(value), lvmxri.dykfqh(561656) }
                    ));

            return (sbyte)value;
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="lvmxir"/> value.
        /// </summary>
        /// <param name="value">The serialized value.</param>
        /// <param name="provider">The <see cref="lvmxif"/> that resolves namespace prefixes.</param>
        /// <returns>A <see cref="lvmxir"/> value.</returns>
        /// <exception cref="FormatException"><paramref name="value"/> specified an invalid serialized value.</exception>
        /// <exception cref="InvalidCastException">No registered namespace was found for the specified prefix.</exception>
        private static lvmxir ParseQualifiedName(string value, lvmxif provider)
        {
            // Surrounding whitespace is removed before splitting, so " p:name " resolves the same
            // as "p:name" and the trimmed text is what appears in any error message.
            value = value.Trim();

            string prefix, localName;

            try
            {
                lvmxqh.pbmves(
                    value, 
                    out prefix, 
                    out localName
                );
            }
            catch (lvmxio exception)
            {
                // The splitter's own exception type is turned into a FormatException with the same
                // message, so callers see a standard exception for malformed text.
                throw new FormatException(
					exception.Message);
            }

            // Unlike serialization, reading a qualified name has no fallback without a provider,
            // because a prefix cannot be turned back into a namespace without one.
            if (provider == null)
                throw new InvalidCastException(lvmxqb.ruegjb(lvmxqb.uejslk, value, prefix));

            string namespaceName = provider.utdlft(
                prefix);

            // A null from the provider means the prefix is not registered, and that is reported as
            // a failed cast rather than a format error.
            if (namespaceName == null)
                throw new InvalidCastException(lvmxqb.ruegjb(lvmxqb.uejslk, value, prefix));

            return new lvmxir(
				localName, 
				namespaceName
			);
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="ushort"/> value.
        /// </summary>
        /// <param name="value">An 32-bit integer value.</param>
        /// <returns>A <see cref="ushort"/> value.</returns>
        private static ushort ToUInt16(int value)
        {
            // The range is 0 to 65535. Without the check, 65536 would wrap to 0 and -1 would
            // become 65535.
            if (value < 0 || value > ushort.MaxValue)
                throw new OverflowException(
                    lvmxqb.ruegjb(
                        lvmxqb.uejsle,
                        new object[] { lvmxil.rpsxnv(value), lvmxri.dykfqh(561654) }
                    ));

            return (ushort)value;
        }

        /// <summary>
        /// Deserializes method arguments to a <see cref="uint"/> value.
        /// </summary>
        /// <param name="value">An 64-bit integer value.</param>
        /// <returns>A <see cref="uint"/> value.</returns>
        private static uint ToUInt32(long value)
        {
            // uint is read through long because int stops at 2147483647, which is short of
            // uint.MaxValue at 4294967295. For example, 4294967296 throws here instead of being
            // cast.
            if (value < 0 || value > uint.MaxValue)
                throw new OverflowException(
                    lvmxqb.ruegjb(
                        lvmxqb.uejsle,
                        new object[] { lvmxil.rpsxnv(value), lvmxri.dykfqh(561615) }
                    ));

            return (uint)value;
        }

        /// <summary>
        /// Deserializes method arguments to an <see cref="object"/> value.
        /// </summary>
        /// <param name="value">The serialized value.</param>
        /// <param name="type">The <see cref="Type"/> to return.</param>
        /// <param name="provider">A <see cref="lvmxif"/> instance that provides
        /// serialization information.</param>
        /// <returns>An <see cref="object"/> of the specified <paramref name="type"/>
        /// parameter type.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> specified a null reference (<b>Nothing</b> in Visual Basic).</exception>
        /// <exception cref="InvalidCastException">Type of deserialization was not supported.</exception>

        public static object wudbid(
            string value,
            Type type,
            lvmxif provider)
        {
            if (value == null)
                throw new ArgumentNullException("Serialized value is a null reference (Nothing in Visual Basic)");

            // The type is checked after the value, so when both are null the exception reports the
            // value.
            if (type == null)
                throw new ArgumentNullException("Type of Conentent is a null reference (Nothing in Visual Basic)");

            if (type == BooleanType)
                return lvmxil.axwp(value);

            // Byte, Int16, SByte and UInt16 are all parsed as int first and then narrowed with a
            // range check, so out-of-range text raises an OverflowException naming the target
            // type.
            if (type == ByteType)
                return ToByte(
                    lvmxil.axwu(value));

            // Byte array text is decoded by aybo, not by the number parsers.
            if (type == ByteArrayType)
                return aybo(
                    value);

            // DateTime text goes through the same private parser as wudbie, so both entry points
            // accept the same formats.
            if (type == DateTimeType)
                return ParseDateTime(value);

            // DateTimeOffset is parsed through a different helper from DateTime, even though both
            // are written through the same serializer path.
            if (type == DateTimeOffsetType)
                return lvmxil.axxd(value);

            if (type == DecimalType)
                return lvmxil.axwr(value);

            if (type == DoubleType)
                return lvmxil.axxb(value);

            if (type == Int16Type)
                return ToInt16(lvmxil.axwu(value));

            if (type == Int32Type)
                return lvmxil.axwu(value);

            if (type == Int64Type)
                return lvmxil.axwv(value);

            if (type == SByteType)
                return ToSByte(lvmxil.axwu(value));

            if (type == SingleType)
                return lvmxil.axxa(value);

            if (type == TimeSpanType)
                return lvmxil.axxc(value);

            if (type == UInt16Type)
                return ToUInt16(lvmxil.axwu(value));

            // UInt32 is parsed as long and then narrowed with a range check.
            if (type == UInt32Type)
                return ToUInt32(
                    lvmxil.axwv(value)
                );

            // UInt64 is parsed as decimal and then narrowed with a range check.
            if (type == UInt64Type)
                return ToUInt64(
                    lvmxil.axwr(value)
                );

            if (type == UriType)
                return lvmxqk.aybf(
                    value
                );

            // Qualified names are the only type that uses the provider when reading text.
            if (type == QualifiedNameType)
                return ParseQualifiedName(value, provider);

            // String text is returned unchanged. Placing this check last does not change the
            // result, because each test is exact.
            if (type == StringType)
                return value;

            // This is raised for any type not listed above, including nullable and enum types.
            throw new InvalidCastException(
                lvmxqb.ruegjb(
                    lvmxqb.uejsln,
                    type.Name
                ));
        }
    }
}
