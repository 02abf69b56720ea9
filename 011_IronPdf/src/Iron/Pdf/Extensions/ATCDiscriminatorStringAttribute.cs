using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Attaches a discriminator string to a class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal class ATCDiscriminatorStringAttribute : Attribute
    {
        /// <summary>
        /// Set only in the constructor, so it never changes afterward.
        /// </summary>
        private readonly string hash;

        /// <summary>
        /// Returns the discriminator hash.
        /// </summary>
        public string Hash
        {
            get { return hash; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ATCDiscriminatorStringAttribute"/> class.
        /// </summary>
        /// <param name="hash">The discriminator hash.</param>
        public ATCDiscriminatorStringAttribute(string hash)
        {
            // Stored as passed without checks, so a null argument comes back from Hash as null.
            this.hash = hash;
        }
    }
}
