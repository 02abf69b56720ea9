/*
 * Holds internal helpers for text encoding, native memory, resource strings and string building.
 * IsciiEncoding computes a script offset from its code page, bounds byte and char counts, and
 * creates encoder and decoder objects that keep shifting and joining state between calls; each
 * exposes a property reporting whether that state is pending. SbcsCodePageEncoding computes
 * single-byte size bounds and shares a lazily created lock object. ResourceStrings looks messages
 * up through a lazily created ResourceManager and either substitutes or joins arguments.
 * StringBuilderCache keeps one builder per thread, so Acquire and Release must happen on the same
 * thread.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Resources;
using IronPdf.Extensions;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Encoding whose constants name Indic scripts and ISCII control bytes; serialization is
    /// refused, and all conversion work goes through the encoder and decoder objects it creates.
    /// </summary>
    internal sealed class IsciiEncoding :
    oqlkjh,
    System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Script selector values 0 through 11 in a fixed order; these constants are compile-time
        /// values only, so renumbering them changes nothing stored.
        /// </summary>
        private const int CodeDefault = 0;
        private const int CodeRoman = 1;
        private const int CodeDevanagari = 2;
        private const int CodeBengali = 3;
        private const int CodeTamil = 4;
        private const int CodeTelugu = 5;
        private const int CodeAssamese = 6;
        private const int CodeOriya = 7;
        private const int CodeKannada = 8;
        private const int CodeMalayalam = 9;
        private const int CodeGujarati = 10;
        private const int CodePunjabi = 11;
        /// <summary>
        /// IndicBegin and IndicEnd are decimal; in hex they are 0x0901 and 0x0D6F, the first and
        /// last code points of the inclusive range these bounds describe.
        /// </summary>
        private const int MultiByteBegin = 160;
        private const int IndicBegin = 2305;
        private const int IndicEnd = 3439;
        /// <summary>
        /// Byte-valued ISCII control and sign codes, kept as bytes so comparisons against encoded
        /// input need no cast.
        /// </summary>
        private const byte ControlAttribute = 239;
        private const byte ControlCodePageStart = 64;
        private const byte Virama = 232;
        private const byte Nukta = 233;
        private const byte DevanagariExtension = 240;
        /// <summary>
        /// Standard Unicode zero-width non-joiner (U+200C) and zero-width joiner (U+200D).
        /// </summary>
        private const char ZeroWidthNonJoiner = '\u200C';
        private const char ZeroWidthJoiner = '\u200D';

        /// <summary>
        /// Offset of this encoding's code page from a fixed base, range-checked in the constructor
        /// and also mixed into GetHashCode.
        /// </summary>
        private int defaultCodePage;

        /// <summary>
        /// Static tables shared by every instance of the encoding; indicMapping is indexed by three
        /// coordinates.
        /// </summary>
        private static int[] unicodeToIndic;
        private static byte[] secondIndicByte;
        private static int[] indicMappingIndex;
        private static char[,,] indicMapping;

        /// <summary>
        /// The base constructor runs first, then the offset is derived and checked; a code page
        /// outside the accepted band throws ArgumentException whose message is formatted with the
        /// rejected code page.
        /// </summary>
        public IsciiEncoding(int codePage)
            : base(codePage)
        {
            defaultCodePage = codePage - oqlkwl.mkhgyn(2360);
            if (defaultCodePage < oqlkwl.mkhgyn(2) || defaultCodePage > oqlkwl.mkhgyn(74))
            {
                throw new System.ArgumentException(
                    oqlkis.hauasb(oqlkis.cestlv, (object)codePage),
                    oqlkwk.mkhgyn(482223));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so any attempt to serialize an instance through
        /// ISerializable throws PlatformNotSupportedException.
        /// </summary>
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) => throw new System.PlatformNotSupportedException();

        /// <summary>
        /// Worst-case byte count: one extra char is added, the total is multiplied by the encoder
        /// fallback's MaxCharCount when that exceeds the threshold, then by a further fixed factor,
        /// and the result is checked against a limit before narrowing to int.
        /// </summary>
        public override int GetMaxByteCount(int charCount)
        {
            if (charCount < oqlkwl.mkhgyn(0))
            {
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(482214), oqlkis.cestli);
            }
            // Working in long keeps the multiplications from wrapping around before the limit
            // check; for example int.MaxValue plus one is still positive here, so the check can
            // reject it.
            long byteCount = (long)charCount + oqlkwl.mkhgyn(1);
            if (EncoderFallback.MaxCharCount > oqlkwl.mkhgyn(1))
            {
                byteCount *= EncoderFallback.MaxCharCount;
            }
            byteCount *= oqlkwl.mkhgyn(13);
            if (byteCount > oqlkwl.mkhgyn(296))
            {
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(482214), oqlkis.cestlo);
            }
            return (int)byteCount;
        }

        /// <summary>
        /// Same pattern as GetMaxByteCount but for decoding: one extra byte, then the decoder
        /// fallback's MaxCharCount, with no further factor before the limit check.
        /// </summary>
        public override int GetMaxCharCount(int byteCount)
        {
            if (byteCount < oqlkwl.mkhgyn(0))
            {
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(482200), oqlkis.cestli);
            }
            long charCount = (long)byteCount + oqlkwl.mkhgyn(1);
            if (DecoderFallback.MaxCharCount > oqlkwl.mkhgyn(1))
            {
                charCount *= DecoderFallback.MaxCharCount;
            }
            if (charCount > oqlkwl.mkhgyn(296))
            {
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(482200), oqlkis.cestlq);
            }
            return (int)charCount;
        }

        /// <summary>
        /// Each call returns a new decoder bound to this encoding, so separate streams need
        /// separate decoders to keep their state apart.
        /// </summary>
        public override System.Text.Decoder GetDecoder() => new IsciiEncoding.IsciiDecoder(this);

        /// <summary>
        /// Each call returns a new encoder holding its own code page and virama state.
        /// </summary>
        public override System.Text.Encoder GetEncoder() => new IsciiEncoding.IsciiEncoder(this);

        /// <summary>
        /// Combines the code page offset with both fallbacks' hashes, so encodings that differ only
        /// in fallback usually hash differently.
        /// </summary>
        public override int GetHashCode() => this.defaultCodePage + this.EncoderFallback.GetHashCode() + this.DecoderFallback.GetHashCode();

        /// <summary>
        /// Encoder that carries script state across calls; its pending-state property tells the
        /// base whether output is still owed.
        /// </summary>
        internal class IsciiEncoder : oqlkje
        {
            internal int defaultCodePage;
            internal int currentCodePage;
            internal bool lastWasVirama;

            public IsciiEncoder(oqlkjh encoding)
                : base(encoding)
            {
                // Current and default offsets start equal, so a fresh encoder with no held char
                // reports no pending state.
                this.currentCodePage = this.defaultCodePage = encoding.CodePage - oqlkwl.mkhgyn(2360);
            }

            /// <summary>
            /// Clears the virama flag and the held char and resets the fallback buffer if one
            /// exists.
            /// </summary>
            public override void Reset()
            {
                this.lastWasVirama = oqlkwl.mkhgyn(0) != 0;
                this.lchbsk = (char)oqlkwl.mkhgyn(0);
                if (this.lchbsq != null)
                {
                    this.lchbsq.Reset();
                }
            }

            /// <summary>
            /// Reports pending state: true whenever a char is held in lchbsk; otherwise true only
            /// if the current script offset differs from the default.
            /// </summary>
            internal override bool vrhfvv
            {
                get
                {
                    if (this.lchbsk == 0)
                    {
                        return this.currentCodePage != this.defaultCodePage;
                    }
                    return oqlkwl.mkhgyn(1) != 0;
                }
            }
        }

        /// <summary>
        /// Decoder that tracks attribute, virama, stress-abbreviation and nukta lookahead between
        /// calls.
        /// </summary>
        internal class IsciiDecoder : oqlkja
        {
            internal int currentCodePage;
            internal bool lastWasAttribute;
            internal bool lastWasVirama;
            internal bool lastWasStressAbbreviation;
            /// <summary>
            /// Two candidate outputs held while the decoder waits to see whether a nukta follows;
            /// nonzero means a decision is still open.
            /// </summary>
            internal char charForNextNukta;
            internal char charForNoNextNukta;

            public IsciiDecoder(oqlkjh encoding)
                : base(encoding)
            {
                // Uses the same code page offset as the outer constructor, so decoding starts in
                // the encoding's default script.
                this.currentCodePage = encoding.CodePage - oqlkwl.mkhgyn(2360);
            }

            /// <summary>
            /// Pending when either nukta candidate is nonzero or an attribute byte was last seen;
            /// otherwise the stress-abbreviation flag decides. lastWasVirama is not consulted here.
            /// </summary>
            internal override bool uxuqkp
            {
                get
                {
                    if (this.charForNextNukta != 0 || this.charForNoNextNukta != 0 || this.lastWasAttribute)
                    {
                        return oqlkwl.mkhgyn(1) != 0;
                    }
                    return this.lastWasStressAbbreviation;
                }
            }
        }
    }

    internal sealed partial class SbcsCodePageEncoding : oqlkiu
    {
        /// <summary>
        /// The Unicode replacement character, U+FFFD.
        /// </summary>
        private const char ReplacementChar = '�';
        private byte byteUnknown;
        private char charUnknown;
        /// <summary>
        /// Backing field for InternalSyncObject, shared by all instances.
        /// </summary>
        private static object internalSyncObject;

        /// <summary>
        /// Passes the same code page for both arguments of the two-argument constructor.
        /// </summary>
        public SbcsCodePageEncoding(int codePage)
            : this(codePage, codePage)
        {
        }

        /// <summary>
        /// Raw pointers into the byte-to-char and char-to-byte mapping tables; reading them
        /// requires an unsafe context.
        /// </summary>
        private unsafe char* mapBytesToUnicode;
        private unsafe byte* mapUnicodeToBytes;

        /// <summary>
        /// CompareExchange publishes only the first object stored; a thread that loses the race
        /// discards its own object and returns the field, so every caller locks on the same
        /// instance.
        /// </summary>
        private static object InternalSyncObject
        {
            get
            {
                if (SbcsCodePageEncoding.internalSyncObject == null)
                {
                    object syncObject = new object();
                    System.Threading.Interlocked.CompareExchange<object>(ref SbcsCodePageEncoding.internalSyncObject, syncObject, null);
                }
                return SbcsCodePageEncoding.internalSyncObject;
            }
        }

        /// <summary>
        /// Single-byte bound: the char count plus one, multiplied by the encoder fallback's
        /// MaxCharCount when it exceeds the threshold, computed in long and range-checked before
        /// narrowing.
        /// </summary>
        public override int GetMaxByteCount(int charCount)
        {
            if (charCount < oqlkwl.mkhgyn(0))
            {
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(482194), oqlkis.cestli);
            }
            long byteCount = (long)charCount + oqlkwl.mkhgyn(1);
            if (this.EncoderFallback.MaxCharCount > oqlkwl.mkhgyn(1))
            {
                byteCount *= this.EncoderFallback.MaxCharCount;
            }
            if (byteCount > oqlkwl.mkhgyn(296))
            {
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(482194), oqlkis.cestlo);
            }
            return (int)byteCount;
        }

        /// <summary>
        /// Unlike GetMaxByteCount no extra unit is added; the byte count is multiplied only by the
        /// decoder fallback's MaxCharCount, since each byte maps to one char before fallback.
        /// </summary>
        public override int GetMaxCharCount(int byteCount)
        {
            if (byteCount < oqlkwl.mkhgyn(0))
            {
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(482180), oqlkis.cestli);
            }
            long charCount = byteCount;
            if (this.DecoderFallback.MaxCharCount > oqlkwl.mkhgyn(1))
            {
                charCount *= this.DecoderFallback.MaxCharCount;
            }
            if (charCount > oqlkwl.mkhgyn(296))
            {
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(482180), oqlkis.cestlq);
            }
            return (int)charCount;
        }

        public override bool IsSingleByte => oqlkwl.mkhgyn(1) != 0;
    }

    /// <summary>
    /// SafeBuffer over a native block freed with Marshal.FreeHGlobal, so handles given to it must
    /// come from an allocator compatible with FreeHGlobal. Neither constructor sets a length, so
    /// SafeBuffer's read and write members need Initialize first.
    /// </summary>
    internal sealed class NativeMemoryBuffer : System.Runtime.InteropServices.SafeBuffer
    {
        private NativeMemoryBuffer()
            : base(oqlkwl.mkhgyn(1) != 0)
        {
        }

        internal NativeMemoryBuffer(System.IntPtr handle)
            : base(oqlkwl.mkhgyn(1) != 0)
        {
            // Only stores the pointer; freeing happens later through ReleaseHandle.
            this.SetHandle(handle);
        }

        /// <summary>
        /// Each access builds a new instance over a zero pointer, which ReleaseHandle skips
        /// freeing.
        /// </summary>
        internal static NativeMemoryBuffer Empty => new NativeMemoryBuffer(System.IntPtr.Zero);

        /// <summary>
        /// A zero handle is skipped, so releasing an empty buffer is harmless; any other handle is
        /// freed exactly once by the SafeHandle machinery.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            if (this.handle != System.IntPtr.Zero)
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(this.handle);
            }
            return oqlkwl.mkhgyn(1) != 0;
        }
    }

    internal static class NotImplemented
    {
        /// <summary>
        /// A new exception object is created on each access, so every throw site gets its own
        /// instance.
        /// </summary>
        internal static System.Exception ByDesign => new System.NotImplementedException();

        internal static System.Exception ByDesignWithMessage(string message)
        {
            return new System.NotImplementedException(message);
        }
    }

    internal static partial class ResourceStrings
    {
        /// <summary>
        /// The ResourceManager below is built from ResourceType, not from this string.
        /// </summary>
        private const string ResourcesName = "FxResources.System.Text.RegularExpressions.SR";

        /// <summary>
        /// Created on first access and cached in ljnrab for later lookups.
        /// </summary>
        private static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(ljnrab, null))
                {
                    ljnrab = new System.Resources.ResourceManager(ResourceType);
                }
                return ljnrab;
            }
        }

        /// <summary>
        /// Decides the Format branch: when true, arguments are joined onto the format text instead
        /// of substituted into placeholders.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys()
        {
            return oqlkwl.mkhgyn(0) != 0;
        }

        /// <summary>
        /// A missing resource set is caught and leaves the result null; a key missing from the set
        /// also yields null from GetString. When a default is given and the lookup returned the key
        /// itself, the default is returned instead.
        /// </summary>
        internal static string GetResourceString(string resourceKey, string defaultString)
        {
            string resourceString = null;
            try
            {
                resourceString = ResourceManager.GetString(resourceKey);
            }
            catch (System.Resources.MissingManifestResourceException)
            {
            }
            if (defaultString != null && resourceKey.Equals(resourceString, (System.StringComparison)oqlkwl.mkhgyn(13)))
            {
                return defaultString;
            }
            return resourceString;
        }

        /// <summary>
        /// A null args array returns the format text unchanged; otherwise String.Format throws
        /// FormatException if a placeholder index exceeds the supplied arguments.
        /// </summary>
        internal static string Format(string resourceFormat, params object[] args)
        {
            if (args == null)
            {
                return resourceFormat;
            }
            if (UsingResourceKeys())
            {
                return resourceFormat + global::System.String.Join(oqlkwk.mkhgyn(482302), args);
            }
            return global::System.String.Format(resourceFormat, args);
        }

        /// <summary>
        /// Fixed-arity overloads pass arguments straight to String.Format on the normal path, so no
        /// object array is built there.
        /// </summary>
        internal static string Format(string resourceFormat, object p1)
        {
            if (UsingResourceKeys())
            {
                string separator = oqlkwk.mkhgyn(482299);
                System.Object[] array = new System.Object[oqlkwl.mkhgyn(2)];
                array[oqlkwl.mkhgyn(0)] = resourceFormat;
                array[oqlkwl.mkhgyn(1)] = p1;
                return global::System.String.Join(separator, array);
            }
            return global::System.String.Format(resourceFormat, p1);
        }

        internal static string Format(string resourceFormat, object p1, object p2)
        {
            if (UsingResourceKeys())
            {
                string separator = oqlkwk.mkhgyn(482292);
                System.Object[] array = new System.Object[oqlkwl.mkhgyn(3)];
                array[oqlkwl.mkhgyn(0)] = resourceFormat;
                array[oqlkwl.mkhgyn(1)] = p1;
                array[oqlkwl.mkhgyn(2)] = p2;
                return global::System.String.Join(separator, array);
            }
            return global::System.String.Format(resourceFormat, p1, p2);
        }

        internal static string Format(string resourceFormat, object p1, object p2, object p3)
        {
            if (UsingResourceKeys())
            {
                string separator = oqlkwk.mkhgyn(482289);
                System.Object[] array = new System.Object[oqlkwl.mkhgyn(13)];
                array[oqlkwl.mkhgyn(0)] = resourceFormat;
                array[oqlkwl.mkhgyn(1)] = p1;
                array[oqlkwl.mkhgyn(2)] = p2;
                array[oqlkwl.mkhgyn(3)] = p3;
                return global::System.String.Join(separator, array);
            }
            return global::System.String.Format(resourceFormat, p1, p2, p3);
        }

        /// <summary>
        /// Each property performs a fresh lookup with no default, so a message absent from the
        /// resources comes back null.
        /// </summary>
        internal static string Message01 => GetResourceString(oqlkwk.mkhgyn(482290), null);

        internal static string Message02 => GetResourceString(oqlkwk.mkhgyn(482267), null);

        internal static string Message03 => GetResourceString(oqlkwk.mkhgyn(500796), null);

        internal static string Message04 => GetResourceString(oqlkwk.mkhgyn(500776), null);

        internal static string Message05 => GetResourceString(oqlkwk.mkhgyn(500758), null);

        internal static string Message06 => GetResourceString(oqlkwk.mkhgyn(500863), null);

        internal static string Message07 => GetResourceString(oqlkwk.mkhgyn(500845), null);

        internal static string Message08 => GetResourceString(oqlkwk.mkhgyn(500835), null);

        internal static string Message09 => GetResourceString(oqlkwk.mkhgyn(500816), null);

        internal static string Message10 => GetResourceString(oqlkwk.mkhgyn(500803), null);

        internal static string Message11 => GetResourceString(oqlkwk.mkhgyn(500914), null);

        internal static string Message12 => GetResourceString(oqlkwk.mkhgyn(500897), null);

        internal static string Message13 => GetResourceString(oqlkwk.mkhgyn(500880), null);

        internal static string Message14 => GetResourceString(oqlkwk.mkhgyn(500870), null);

        internal static string Message15 => GetResourceString(oqlkwk.mkhgyn(500977), null);

        internal static string Message16 => GetResourceString(oqlkwk.mkhgyn(500963), null);

        internal static string Message17 => GetResourceString(oqlkwk.mkhgyn(500946), null);

        internal static string Message18 => GetResourceString(oqlkwk.mkhgyn(501055), null);

        internal static string Message19 => GetResourceString(oqlkwk.mkhgyn(501039), null);

        internal static string Message20 => GetResourceString(oqlkwk.mkhgyn(501021), null);

        internal static string Message21 => GetResourceString(oqlkwk.mkhgyn(501010), null);

        internal static string Message22 => GetResourceString(oqlkwk.mkhgyn(500995), null);

        internal static string Message23 => GetResourceString(oqlkwk.mkhgyn(501106), null);

        internal static string Message24 => GetResourceString(oqlkwk.mkhgyn(501090), null);

        internal static string Message25 => GetResourceString(oqlkwk.mkhgyn(501074), null);

        internal static string Message26 => GetResourceString(oqlkwk.mkhgyn(501177), null);

        internal static string Message27 => GetResourceString(oqlkwk.mkhgyn(501141), null);

        internal static string Message28 => GetResourceString(oqlkwk.mkhgyn(501124), null);

        internal static string Message29 => GetResourceString(oqlkwk.mkhgyn(501238), null);

        internal static string Message30 => GetResourceString(oqlkwk.mkhgyn(501212), null);

        internal static string Message31 => GetResourceString(oqlkwk.mkhgyn(501206), null);

        internal static string Message32 => GetResourceString(oqlkwk.mkhgyn(501184), null);

        internal static string Message33 => GetResourceString(oqlkwk.mkhgyn(501302), null);

        internal static string Message34 => GetResourceString(oqlkwk.mkhgyn(501281), null);

        internal static string Message35 => GetResourceString(oqlkwk.mkhgyn(501264), null);

        internal static string Message36 => GetResourceString(oqlkwk.mkhgyn(501373), null);

        internal static string Message37 => GetResourceString(oqlkwk.mkhgyn(501356), null);

        internal static string Message38 => GetResourceString(oqlkwk.mkhgyn(501337), null);

        internal static string Message39 => GetResourceString(oqlkwk.mkhgyn(501321), null);

        internal static string Message40 => GetResourceString(oqlkwk.mkhgyn(501429), null);

        internal static string Message41 => GetResourceString(oqlkwk.mkhgyn(501414), null);

        internal static string Message42 => GetResourceString(oqlkwk.mkhgyn(501389), null);

        internal static string Message43 => GetResourceString(oqlkwk.mkhgyn(501497), null);

        /// <summary>
        /// ResourceManager(Type) takes the assembly and full name of this type to find the resource
        /// set.
        /// </summary>
        internal static System.Type ResourceType => typeof(oqlkjq);
    }

    /// <summary>
    /// Per-thread reuse of one StringBuilder to cut allocations for short strings.
    /// </summary>
    internal static class StringBuilderCache
    {
        /// <summary>
        /// Acquire and Release compare against a computed limit, not against these constants.
        /// </summary>
        private const int MaxBuilderSize = 260;

        private const int DefaultCapacity = 16;

        /// <summary>
        /// ThreadStatic gives each thread its own slot, starting null, so builders never cross
        /// threads.
        /// </summary>
        [System.ThreadStaticAttribute] private static System.Text.StringBuilder cachedInstance;

        /// <summary>
        /// The cached builder is taken only if its capacity already covers the request; the slot is
        /// emptied before returning, so a nested Acquire on the same thread gets a separate
        /// builder. Clear drops content but keeps capacity.
        /// </summary>
        public static System.Text.StringBuilder Acquire(int capacity = 16)
        {
            if (capacity <= oqlkwl.mkhgyn(586))
            {
                System.Text.StringBuilder builder = cachedInstance;
                if (builder != null && capacity <= builder.Capacity)
                {
                    cachedInstance = null;
                    builder.Clear();
                    return builder;
                }
            }
            return new System.Text.StringBuilder(capacity);
        }

        /// <summary>
        /// Overwrites any builder already cached and drops oversized ones; the caller must not
        /// touch the builder afterwards, since the next Acquire may hand it out.
        /// </summary>
        public static void Release(System.Text.StringBuilder builder)
        {
            if (builder.Capacity <= oqlkwl.mkhgyn(586))
            {
                cachedInstance = builder;
            }
        }

        public static string GetStringAndRelease(System.Text.StringBuilder builder)
        {
            // The string is taken before Release so the builder's content is copied out before it
            // can be reused.
            string text = builder.ToString();
            Release(builder);
            return text;
        }
    }
}
