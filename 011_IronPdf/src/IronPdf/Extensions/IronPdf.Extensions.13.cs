/*
 * Computes a seeded 64-bit two-lane hash over a byte range and exposes the result as a byte array
 * or a Guid. mumakd supplies the word reads and bit rotation that the hash uses. The file also
 * holds mumakg, a copyable record of text fields and a byte array, and mumakh, an abstract
 * creation hook. mumaki is a class attribute that names a type either directly or by name, and
 * compares by the type it resolves to.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps the two lanes as instance state, so the digest properties reflect the most recent
    /// usfpoi call. An instance is not meant to be shared across concurrent callers.
    /// </summary>
    internal sealed class mumakc
    {
        /// <summary>
        /// Starting value for both lanes, reapplied at the start of every hash.
        /// </summary>
        private uint seed;
        private ulong hash1;
        private ulong hash2;
        /// <summary>
        /// Builds a new array on every read, hash1's bytes first and then hash2's. Before any
        /// hashing, both lanes are still zero.
        /// </summary>
        public byte[] endsuk { get { byte[] result = new byte[mumfwq.eyypbk(37)]; System.Array.Copy(System.BitConverter.GetBytes(hash1), mumfwq.eyypbk(0), result, mumfwq.eyypbk(0), mumfwq.eyypbk(8)); System.Array.Copy(System.BitConverter.GetBytes(hash2), mumfwq.eyypbk(0), result, mumfwq.eyypbk(8), mumfwq.eyypbk(8)); return result; } }
        /// <summary>
        /// The seed comes from System.Random bytes, so default-constructed instances do not give
        /// reproducible digests. Use the int overload for stable output.
        /// </summary>
        public mumakc() { Random random = new Random(); byte[] bytes = new byte[mumfwq.eyypbk(2)]; random.NextBytes(bytes); seed = (uint)System.BitConverter.ToInt32(bytes, mumfwq.eyypbk(0)); }
        /// <summary>
        /// The int is reinterpreted as uint, so negative seeds wrap; for example, -1 becomes
        /// 4294967295.
        /// </summary>
        public mumakc(int seedValue) { seed = (uint)seedValue; }
        /// <summary>
        /// The last check is written as a subtraction so that offset + count cannot overflow int.
        /// For example, with length 10, count 4 and offset 7, 10 - 4 = 6 &lt; 7, so it throws.
        /// HashBlocks resets the lanes, so the instance can be reused.
        /// </summary>
        public byte[] usfpoi(byte[] data, int offset, int count) { if (data == null) { throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 60582), mumfwq.eyypbk(1189))); } if (offset < mumfwq.eyypbk(0)) { throw new System.ArgumentOutOfRangeException(); } if (count < mumfwq.eyypbk(0) || count > data.Length) { throw new System.ArgumentException(); } if (data.Length - count < offset) { throw new System.ArgumentException(); } HashBlocks(data, offset, count); return endsuk; }
        /// <summary>
        /// Uses whatever digest the last usfpoi call left behind.
        /// </summary>
        public System.Guid usfpoj() { return new System.Guid(endsuk); }
        /// <summary>
        /// Both lanes restart at the seed. Each full block supplies two 64-bit words, which are
        /// multiplied, rotated and multiplied again, then folded into their lane. Each lane is then
        /// cross-added with the other. Leftover bytes are XOR-shifted into tail2 when more than 8
        /// remain, and into tail1 for the first bytes. The count is mixed in last. The paired
        /// additions run in order, so the second one sees the updated hash1.
        /// </summary>
        private void HashBlocks(byte[] data, int offset, int count) { int blockCount = count / mumfwq.eyypbk(37); hash1 = seed; hash2 = seed; for (int index = mumfwq.eyypbk(0); index < blockCount; index += mumfwq.eyypbk(1)) { ulong block1 = mumakd.bbqhif(data, offset + mumfwq.eyypbk(8) * (mumfwq.eyypbk(6) * index)); ulong block2 = mumakd.bbqhif(data, offset + mumfwq.eyypbk(8) * (mumfwq.eyypbk(6) * index + mumfwq.eyypbk(1))); block1 *= firstMultiplier; block1 = mumakd.bbqhie(block1, mumfwq.eyypbk(89)); block1 *= secondMultiplier; hash1 ^= block1; hash1 = mumakd.bbqhie(hash1, mumfwq.eyypbk(85)); hash1 += hash2; hash1 = hash1 * (ulong)mumfwq.eyypbk(29) + (ulong)mumfwq.eyypbk(1191); block2 *= secondMultiplier; block2 = mumakd.bbqhie(block2, mumfwq.eyypbk(50)); block2 *= firstMultiplier; hash2 ^= block2; hash2 = mumakd.bbqhie(hash2, mumfwq.eyypbk(89)); hash2 += hash1; hash2 = hash2 * (ulong)mumfwq.eyypbk(29) + (ulong)mumfwq.eyypbk(1190); } int tailStart = offset + blockCount * mumfwq.eyypbk(37); int remaining = count & mumfwq.eyypbk(44); if (remaining > 15) { throw new System.InvalidOperationException(); } ulong tail1 = (ulong)mumfwq.eyypbk(0); ulong tail2 = (ulong)mumfwq.eyypbk(0); if (remaining > 8) { if (remaining >= 15) tail2 ^= (ulong)data[tailStart + mumfwq.eyypbk(75)] << mumfwq.eyypbk(98); if (remaining >= 14) tail2 ^= (ulong)data[tailStart + mumfwq.eyypbk(74)] << mumfwq.eyypbk(94); if (remaining >= 13) tail2 ^= (ulong)data[tailStart + mumfwq.eyypbk(73)] << mumfwq.eyypbk(38); if (remaining >= 12) tail2 ^= (ulong)data[tailStart + mumfwq.eyypbk(4)] << mumfwq.eyypbk(82); if (remaining >= 11) tail2 ^= (ulong)data[tailStart + mumfwq.eyypbk(17)] << mumfwq.eyypbk(37); if (remaining >= 10) tail2 ^= (ulong)data[tailStart + mumfwq.eyypbk(34)] << mumfwq.eyypbk(8); tail2 ^= data[tailStart + mumfwq.eyypbk(8)]; tail2 *= secondMultiplier; tail2 = mumakd.bbqhie(tail2, mumfwq.eyypbk(50)); tail2 *= firstMultiplier; hash2 ^= tail2; } if (remaining > 0) { if (remaining >= 8) tail1 ^= (ulong)data[tailStart + mumfwq.eyypbk(35)] << mumfwq.eyypbk(106); if (remaining >= 7) tail1 ^= (ulong)data[tailStart + mumfwq.eyypbk(5)] << mumfwq.eyypbk(98); if (remaining >= 6) tail1 ^= (ulong)data[tailStart + mumfwq.eyypbk(29)] << mumfwq.eyypbk(94); if (remaining >= 5) tail1 ^= (ulong)data[tailStart + mumfwq.eyypbk(2)] << mumfwq.eyypbk(38); if (remaining >= 4) tail1 ^= (ulong)data[tailStart + mumfwq.eyypbk(7)] << mumfwq.eyypbk(82); if (remaining >= 3) tail1 ^= (ulong)data[tailStart + mumfwq.eyypbk(6)] << mumfwq.eyypbk(37); if (remaining >= 2) tail1 ^= (ulong)data[tailStart + mumfwq.eyypbk(1)] << mumfwq.eyypbk(8); tail1 ^= data[tailStart]; tail1 *= firstMultiplier; tail1 = mumakd.bbqhie(tail1, mumfwq.eyypbk(89)); tail1 *= secondMultiplier; hash1 ^= tail1; } hash1 ^= (ulong)count; hash2 ^= (ulong)count; hash1 += hash2; hash2 += hash1; hash1 = FinalMix(hash1); hash2 = FinalMix(hash2); hash1 += hash2; hash2 += hash1; }
        /// <summary>
        /// Alternating xor-shifts and multiplies spread high bits downward. The multiplies wrap
        /// modulo 2^64 in C#'s default unchecked context.
        /// </summary>
        private static ulong FinalMix(ulong value) { value ^= value >> mumfwq.eyypbk(50); value *= (ulong)mumfwq.eyypbl(0); value ^= value >> mumfwq.eyypbk(50); value *= (ulong)mumfwq.eyypbl(1); value ^= value >> mumfwq.eyypbk(50); return value; }
        /// <summary>
        /// The multipliers are static and shared by all instances. The two lanes apply them in
        /// opposite order.
        /// </summary>
        private static ulong firstMultiplier = (ulong)mumfwq.eyypbl(2); private static ulong secondMultiplier = (ulong)mumfwq.eyypbl(3);
    }

    internal static class mumakd
    {
        /// <summary>
        /// Rotates left: bits shifted out at the top re-enter at the bottom through the
        /// complementary right shift.
        /// </summary>
        public static ulong bbqhie(ulong value, int shift) { return value << (shift & mumfwq.eyypbk(110)) | value >> (mumfwq.eyypbk(60) - shift & mumfwq.eyypbk(110)); }
        /// <summary>
        /// Reads 8 bytes in machine byte order. BitConverter throws if fewer than 8 bytes remain
        /// after offset.
        /// </summary>
        public static ulong bbqhif(byte[] data, int offset) { return System.BitConverter.ToUInt64(data, offset); }
    }

    /// <summary>
    /// A plain mutable holder with no validation, so any field may be null.
    /// </summary>
    internal sealed class mumakg
    {
        private string firstText;
        private string secondText;
        private string thirdText;
        private string name;
        private string fourthText;
        private byte[] data;
        public string fwbkbi { get { return firstText; } set { firstText = value; } }
        public string fwbkbj { get { return secondText; } set { secondText = value; } }
        public string fwbkbk { get { return thirdText; } set { thirdText = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string fwbkbl { get { return fourthText; } set { fourthText = value; } }
        public byte[] fwbkbm { get { return data; } set { data = value; } }
        public mumakg() { }
        /// <summary>
        /// Strings are shared, since they are immutable. The byte array is cloned, so later edits
        /// to either copy's array do not affect the other. A null array stays null.
        /// </summary>
        public mumakg(mumakg other) { if (other == null) { throw new System.ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59021), mumfwq.eyypbk(358))); } firstText = other.fwbkbi; secondText = other.fwbkbj; thirdText = other.fwbkbk; name = other.Name; fourthText = other.fwbkbl; if (other.fwbkbm != null) { data = (byte[])other.fwbkbm.Clone(); } }
        /// <summary>
        /// Maps an int through two offset switches. Values that no case matches return the final
        /// fallback.
        /// </summary>
        internal static int pteuaw(int value) { switch (value - -~(mumfwq.eyypbk(1192) + mumfwq.eyypbk(1193))) { case 0: return mumfwq.eyypbk(63) >> mumfwq.eyypbk(1); case 1: return -~mumfwq.eyypbk(31); case 2: return -(-mumfwq.eyypbk(1196) + mumfwq.eyypbk(1197)) - mumfwq.eyypbk(1198); } switch (value - ((mumfwq.eyypbk(1194) ^ mumfwq.eyypbk(1195)) >> mumfwq.eyypbk(2))) { case 0: return -(mumfwq.eyypbk(1203) - mumfwq.eyypbk(1204)); case 2: return -(mumfwq.eyypbk(1199) ^ mumfwq.eyypbk(1200)); case 3: return ~mumfwq.eyypbk(1201) + mumfwq.eyypbk(1202); case 5: return -(~-mumfwq.eyypbk(1207) - mumfwq.eyypbk(1208)); case 6: return ~(mumfwq.eyypbk(1205) ^ mumfwq.eyypbk(1206)) >> mumfwq.eyypbk(2); case 8: return -mumfwq.eyypbk(44) << mumfwq.eyypbk(1); } return -~mumfwq.eyypbk(31); }
    }

    internal abstract class mumakh
    {
        protected mumakh() { }
        /// <summary>
        /// Subclasses build a mumaht from a string, a Type and an object. The base class supplies
        /// no behavior.
        /// </summary>
        public abstract mumaht drkgpw(string axlv, System.Type axlw, object axlx);
    }

    /// <summary>
    /// Can be applied only to classes.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    internal sealed class mumaki : System.Attribute
    {
        private System.Type type;
        private string typeName;
        /// <summary>
        /// A directly given Type wins. Otherwise the name is resolved with Type.GetType on every
        /// read, which gives null if the name cannot be found.
        /// </summary>
        public System.Type hdeirt { get { if (type == (System.Type)null && typeName != null) { return System.Type.GetType(typeName); } return type; } }
        /// <summary>
        /// Returns the stored Type without resolving the name.
        /// </summary>
        public System.Type hdeiru { get { return type; } }
        public string hdeirv { get { return typeName; } }
        public mumaki() { }
        public mumaki(System.Type typeValue) { type = typeValue; }
        public mumaki(string typeNameValue) { typeName = typeNameValue; }
        /// <summary>
        /// Same shape as pteuaw, but unmatched values go to the default case.
        /// </summary>
        internal static int ofydsl(int value) { switch (value - -(mumfwq.eyypbk(1209) - mumfwq.eyypbk(1210))) { default : return ~mumfwq.eyypbk(1224) + mumfwq.eyypbk(1224); case 0 : return -~(mumfwq.eyypbk(1213) >> mumfwq.eyypbk(7)) >> mumfwq.eyypbk(29); case 2 : return (mumfwq.eyypbk(1211) ^ mumfwq.eyypbk(1212)) >> mumfwq.eyypbk(35); case 4 : return mumfwq.eyypbk(1218) + mumfwq.eyypbk(1219) >> mumfwq.eyypbk(6); case 5 : return ~mumfwq.eyypbk(1216) - mumfwq.eyypbk(1217); case 6 : return (mumfwq.eyypbk(1214) ^ mumfwq.eyypbk(1215)) << mumfwq.eyypbk(2) >> mumfwq.eyypbk(29); case 7 : return -mumfwq.eyypbk(41) >> mumfwq.eyypbk(1); case 8 : return ~(mumfwq.eyypbk(104) >> mumfwq.eyypbk(1)); case 9 : return -mumfwq.eyypbk(1220) + mumfwq.eyypbk(1221) - mumfwq.eyypbk(1222) ^ mumfwq.eyypbk(1223); } }
        /// <summary>
        /// Compares resolved types. An attribute built with typeof(X) equals one whose name
        /// resolves to X. Two attributes that both resolve to null also count as equal.
        /// </summary>
        public override bool Equals(object obj) { mumaki other = obj as mumaki; if (other == null) { return mumfwq.eyypbk(0) != 0; } System.Type otherType = other.hdeirt; if (otherType == hdeirt) { return mumfwq.eyypbk(1) != 0; } if (otherType != (System.Type)null && otherType.Equals(hdeirt)) { return mumfwq.eyypbk(1) != 0; } return mumfwq.eyypbk(0) != 0; }
        /// <summary>
        /// Hashes the resolved type, matching Equals, so unresolved attributes all hash to 0.
        /// </summary>
        public override int GetHashCode() { System.Type resolved = hdeirt; return resolved == (System.Type)null ? 0 : resolved.GetHashCode(); }
    }
}
