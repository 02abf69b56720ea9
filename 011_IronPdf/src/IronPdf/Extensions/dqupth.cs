namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Used as a dictionary key, so Equals and GetHashCode must agree on both fields; the base
    /// Equals(object) is not overridden, so boxed comparisons do not use this logic.
    /// </summary>
    internal struct dqupth: IEquatable<dqupth>
    {
        /// <summary>
        /// The event name
        /// </summary>
        public readonly string kawhnq;

        /// <summary>
        /// The event value
        /// </summary>
        public readonly string kawhnr;

        /// <summary>
        /// Initializes a new instance of the <see cref="dqupth"/> struct.
        /// </summary>
        /// <param name="eventName">Name of the event.</param>
        /// <param name="eventValue">The event value.</param>
        /// <exception cref="ArgumentNullException">eventName</exception>
        /// <exception cref="ArgumentNullException">eventValue</exception>
        public dqupth(string eventName, string eventValue)
        {
            if (eventName is null)
                throw new ArgumentNullException(nameof(eventName));

            if (eventValue is null)
                throw new ArgumentNullException(nameof(eventValue));

            this.kawhnq = eventName;
            this.kawhnr = eventValue;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        ///   <c>true</c> if the current object is equal to the <paramref name="other">other</paramref> parameter; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(dqupth other)
        {
            // Ordinal, case-sensitive comparison of both fields; a default struct has both null
            // and equals only another default.
            return string.Equals(this.kawhnq, other.kawhnq)
                   && string.Equals(this.kawhnr, other.kawhnr);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // XOR makes swapped name and value give the same hash, and equal name and value hash
            // to zero; Equals still tells them apart.
            return dqupvn.ysgbeh(this.kawhnq) ^ dqupvn.ysgbeh(this.kawhnr);
        }
    }
}
