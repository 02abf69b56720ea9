/*
 * An immutable pair of from/to strings, used as a dictionary key whose equality compares both
 * strings ordinally.
 */
using System;

namespace IronPdf.Extensions
{
    internal struct mumahg : IEquatable<mumahg>
    {
        public mumahg(string firstIdentifier, string secondIdentifier)
        {
            if (firstIdentifier == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 57455), 718));
            }
            if (secondIdentifier == null)
            {
                throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59970), 719));
            }
            cpinhy = firstIdentifier;
            cpinhz = secondIdentifier;
        }

        /// <summary>
        /// Dictionary reaches this method through IEquatable. string.Equals also copes with the
        /// null fields of a default-constructed value.
        /// </summary>
        public bool Equals(mumahg other)
        {
            return string.Equals(cpinhy, other.cpinhy) && string.Equals(cpinhz, other.cpinhz);
        }

        /// <summary>
        /// XOR makes the hash symmetric, so (a, b) and (b, a) share a hash while Equals still tells
        /// them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return mumaiy.asqran(cpinhy) ^ mumaiy.asqran(cpinhz);
        }

        public readonly string cpinhy;

        public readonly string cpinhz;
    }
}
