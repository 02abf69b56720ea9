namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the embed options to use when embedding custom remote fonts into a HTML document.
    /// </summary>
    internal sealed class RemoteFontEmbed
    {
        /// <summary>
        /// The only state. Public constructors set it once and nothing reassigns it, so Subset
        /// never changes after construction.
        /// </summary>
        private readonly jbyzur subset;

        /// <summary>
        /// Leaves subset at the default value of jbyzur rather than jbyzur.idrnmq, which Default
        /// passes explicitly.
        /// </summary>
        internal RemoteFontEmbed()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteFontEmbed" /> class.
        /// </summary>
        /// <param name="subset">Determines the method of embedding a remote font.</param>
        public RemoteFontEmbed(
            jbyzur subset)
        {
            // Both obsolete constructors end up here and drop their embed argument, so Embed
            // returns jbyzuq.lwddad whatever was passed.
            this.subset = subset;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteFontEmbed" /> class.
        /// </summary>
        /// <param name="embed">Does nothing.</param>
        [System.Obsolete("Must not specify an embedding option anymore.")]
        public RemoteFontEmbed(
            jbyzuq embed)
            : this(jbyzur.idrnmq)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteFontEmbed" /> class.
        /// </summary>
        /// <param name="subset">Determines the method of embedding a remote font.</param>
        /// <param name="embed">Does nothing.</param>
        [System.Obsolete("Must not specify an embedding option anymore.")]
        public RemoteFontEmbed(
            jbyzur subset,
            jbyzuq embed)
            : this(subset)
        {
        }

        /// <summary>
        /// Whether or not to apply embed rights of remote font for subsetting.
        /// </summary>
        /// <returns>Returns <see cref="jbyzuq.lwddad" />.</returns>
        public jbyzuq Embed => jbyzuq.lwddad;

        /// <summary>
        /// The subset method to use when embedding remote fonts.
        /// </summary>
        /// <returns>The subset method currently being used on embedding.</returns>
        public jbyzur Subset => subset;

        /// <summary>
        /// Used to create a <see cref="RemoteFontEmbed" />, which uses the default subset method.
        /// </summary>
        /// <returns>Returns a default <see cref="RemoteFontEmbed" /> instance.</returns>
        public static RemoteFontEmbed Default => new RemoteFontEmbed(jbyzur.idrnmq);

        /// <summary>
        /// Used to create a <see cref="RemoteFontEmbed" />, which uses the unicode subset method.
        /// </summary>
        /// <returns>Returns a <see cref="RemoteFontEmbed" /> that uses the unicode subset method.</returns>
        public static RemoteFontEmbed Unicode => new RemoteFontEmbed(jbyzur.lwddad);
    }
}
