/*
 * Holds three optional texts, a packed uint code and a ushort, and converts explicitly to a fvebek
 * with one fvebfg name. The conversion prefers the localized text, paired with a CultureInfo that
 * ouciav builds from the packed code when one results. It then falls back to the primary text,
 * then the fallback text, then an empty string. Equality and hashing cover all five fields on top
 * of the base state.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class fvebet : fvebdp, IEquatable<fvebet>
    {
        private readonly string primaryText;
        private readonly string localizedText;
        private readonly string fallbackText;
        private readonly uint languageCode;
        private readonly ushort extraCode;
        public fvebet(string primaryText, string localizedText, string fallbackText, uint languageCode, ushort extraCode) : this(primaryText, localizedText, fallbackText, languageCode, extraCode, (fvebde)(uint)fvedlp.igfdbs(0))
        {

        }
        /// <summary>
        /// No argument is checked, so any of the three texts may be null; the conversion and
        /// string.Equals both handle null.
        /// </summary>
        public fvebet(string primaryText, string localizedText, string fallbackText, uint languageCode, ushort extraCode, fvebde flags) : base((fvebdk)(uint)fvedlp.igfdbs(5359), flags)
        {
            this.primaryText = primaryText;
            this.localizedText = localizedText;
            this.fallbackText = fallbackText;
            this.languageCode = languageCode;
            this.extraCode = extraCode;
        }

        public string ppkkfq
        {
            get
            {
                return primaryText;
            }
        }

        public string ppkkfr
        {
            get
            {
                return localizedText;
            }
        }

        public string ppkkfs
        {
            get
            {
                return fallbackText;
            }
        }

        public uint ppkkft
        {
            get
            {
                return languageCode;
            }
        }

        public ushort ppkkfu
        {
            get
            {
                return extraCode;
            }
        }

        public static explicit operator fvebek(fvebet textEntry)
        {
            // A null entry converts to null instead of throwing.
            if (textEntry == null)
            {
                return null;
            }

            var name = default(fvebfg);

            // IsNullOrEmpty treats an empty localized text as missing, so the next text in the
            // order is tried.
            if (!string.IsNullOrEmpty(textEntry.ppkkfr))
            {
                var culture = ouciav(textEntry.ppkkft);

                // When the packed code yields no culture, the localized text is still used, just
                // without a culture.
                name = (culture != null) ? new fvebfg(culture, textEntry.ppkkfr) : new fvebfg(textEntry.ppkkfr);
            }
            else if (!string.IsNullOrEmpty(textEntry.ppkkfq))
            {
                name = new fvebfg(textEntry.ppkkfq);
            }
            else if (!string.IsNullOrEmpty(textEntry.ppkkfs))
            {
                name = new fvebfg(textEntry.ppkkfs);
            }
            else
            {
                name = new fvebfg(string.Empty);
            }

            // The base member cdbqxj is carried over to the new fvebek.
            return new fvebek(new fvebfg[] { name }, textEntry.cdbqxj);
        }
        /// <inheritdoc/>
        public override bool Equals(fvebdp other)
        {
            return (object)other is fvebet typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public bool Equals(fvebet other)
        {
            if (other is null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if (ReferenceEquals(this, other))
            {
                return fvedlp.igfdbs(1) != 0;
            }

            // The texts are compared with ordinal string.Equals, under which two nulls count as
            // equal.
            return base.Equals(other) && string.Equals(ppkkfq, other.ppkkfq) && string.Equals(ppkkfr, other.ppkkfr) && string.Equals(ppkkfs, other.ppkkfs) && ppkkft == other.ppkkft && ppkkfu == other.ppkkfu ? fvedlp.igfdbs(1) != 0 : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is fvebet typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return fveapm.hpxjck(cdbqxi, ppkkfq, ppkkfr, ppkkfs, ppkkft, ppkkfu);
        }

        /// <summary>
        /// Returns null for zero or for any byte outside its allowed ranges, so the conversion
        /// above falls back to a name without a culture. Otherwise the CultureInfo constructor
        /// receives the built name and may throw if that name is not a known culture.
        /// </summary>
        internal static CultureInfo ouciav(uint packedCode)
        {
            if (packedCode == 0)
            {
                return null;
            }

            // Each of the four bytes is cut from the packed value by shifting and truncating to
            // byte; the lowest byte needs no shift.
            var first = (byte)(packedCode >> fvedlp.igfdbs(88));
            var second = (byte)(packedCode >> fvedlp.igfdbs(35));
            var third = (byte)(packedCode >> fvedlp.igfdbs(4));
            var fourth = (byte)packedCode;

            if (first < fvedlp.igfdbs(144) || first > fvedlp.igfdbs(494)
                || second < fvedlp.igfdbs(144) || second > fvedlp.igfdbs(494)
                || third < fvedlp.igfdbs(115) || third > fvedlp.igfdbs(44)
                || fourth < fvedlp.igfdbs(115) || fourth > fvedlp.igfdbs(44))
            {
                return null;
            }

            // The first two bytes, a fixed character from fvedlp and the last two bytes fill set
            // slots of the array, and new string turns the array into the culture name.
            var letters = new char[fvedlp.igfdbs(26)];
            letters[fvedlp.igfdbs(0)] = (char)first;
            letters[fvedlp.igfdbs(1)] = (char)second;
            letters[fvedlp.igfdbs(2)] = (char)fvedlp.igfdbs(102);
            letters[fvedlp.igfdbs(3)] = (char)third;
            letters[fvedlp.igfdbs(13)] = (char)fourth;

            return new CultureInfo(new string(letters));
        }
    }
}
