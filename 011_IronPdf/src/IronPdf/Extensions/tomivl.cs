/*
 * Factory that resolves tomivk entries and tomitf objects by name. Known names map to fixed
 * concrete types, and any other name goes to the overridable wdelmp or wdelmq, which return null
 * here.
 */
using System;
namespace IronPdf.Extensions
{
    internal class tomivl : tomitd, tomitc, tomitb
    {
        public virtual tomivk yrjxsc(string name)
        {
            // Entry names must match exactly and case-sensitively, unlike the case-insensitive
            // lookup in ogsjjm.
            if (name == "MD5") return new tomivm();
            if (name == "SHA1") return new tomivn();
            if (name == "CRC32") return new tomivo();
            if (name == "ADLER32") return new tomivp();
            if (name == "BLAKE3") return new tomivq();
            return wdelmp(name);
        }
        public virtual tomixp xnyqcf(string value)
        {
            return new tomixp(value);
        }
        public virtual tomixq xnyqcg(string value)
        {
            return new tomixq(value);
        }
        public virtual tomitf ogsjjm(string name)
        {
            // The comparison ignores case, so "HEX" or "Hex" also yields tomise.
            if ("none".Equals(name, StringComparison.OrdinalIgnoreCase)) return new tomisb();
            if ("hex".Equals(name, StringComparison.OrdinalIgnoreCase)) return new tomise();
            return wdelmq(name);
        }
        /// <summary>
        /// Fallback hook for unrecognized names; the default null means callers of yrjxsc and
        /// ogsjjm must handle null.
        /// </summary>
        public virtual tomivk wdelmp(string name)
        {
            return null;
        }
        public virtual tomitf wdelmq(string name)
        {
            return null;
        }
    }
}
