/*
 * Wraps a single non-null string as a fvebdp node with a fixed base kind code and flags. Equality
 * is an ordinal string comparison that runs after base.Equals. Hashing mixes cdbqxi with the text,
 * so equal nodes give equal hashes.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class fvebes : fvebdp, IEquatable<fvebes>
    {
        private readonly string text;
        public fvebes(string text) : this(text, (fvebde)(uint)fvedlp.igfdbs(0))
        {

        }
        public fvebes(string text, fvebde flags) : base((fvebdk)(uint)fvedlp.igfdbs(5375), flags)
        {
            var value = text;
            // Rejecting null here means epftdu always holds a string, although an empty string is
            // still allowed.
            if ((text == null ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(639309));
            }

            this.text = value;
        }

        public string epftdu
        {
            get
            {
                return text;
            }
        }
        /// <inheritdoc/>
        public override bool Equals(fvebdp other)
        {
            return (object)other is fvebes typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public bool Equals(fvebes other)
        {
            if (other is null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if (ReferenceEquals(this, other))
            {
                return fvedlp.igfdbs(1) != 0;
            }

            // string.Equals compares ordinally and is case-sensitive, so texts that differ only in
            // case are unequal.
            return base.Equals(other) ? string.Equals(epftdu, other.epftdu) : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is fvebes typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, epftdu);
        }
    }
}
