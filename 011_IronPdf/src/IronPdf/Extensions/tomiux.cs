/*
 * Immutable pair of non-null strings used as the dictionary key for hit counters; two pairs are
 * equal when both strings match exactly.
 */
using System;
namespace IronPdf.Extensions
{
    
    internal struct tomiux : IEquatable<tomiux>
    {
        
        public readonly string gncpuk;
        
        public readonly string gncpul;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="std_redacted_entryAssembly">Std_Redacted_EntryAssembly.</param>
        /// <param name="std_redacted_executingAssembly">Std_Redacted_ExecutingAssembly.</param>
        public tomiux(string std_redacted_entryAssembly, string std_redacted_executingAssembly)
        {
            if(std_redacted_entryAssembly == null)
            {
                throw new ArgumentNullException(nameof(std_redacted_entryAssembly));
            }
            if (std_redacted_executingAssembly == null)
            {
                throw new ArgumentNullException(nameof(std_redacted_executingAssembly));
            }
            this.gncpuk = std_redacted_entryAssembly;
            this.gncpul = std_redacted_executingAssembly;
        }

        /// <summary>
        /// Equals.
        /// </summary>
        /// <param name="std_redacted_other">Std_Redacted_Other.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool Equals(tomiux std_redacted_other)
        {
            // Both fields compare with ordinal, case-sensitive string.Equals. A
            // default-constructed value has null fields, and two such values compare equal.
            if(string.Equals(this.gncpuk, std_redacted_other.gncpuk))
            {
                return string.Equals(this.gncpul, std_redacted_other.gncpul);
            }
            return false;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // XOR ignores the pair order, so (a, b) and (b, a) get the same hash, though Equals
            // still tells them apart; a pair with two equal strings always hashes to 0.
            return tomiwp.cjsfol(this.gncpuk) ^ tomiwp.cjsfol(this.gncpul);
        }
    }
}
