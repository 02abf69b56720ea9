namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Holds three related parts; the first and the third are required.
    /// </summary>
    internal class ExtensionTriple
    {
    /// <summary>
    /// Initializes a new instance of the <see cref="ExtensionTriple"/> class.
    /// </summary>
    /// <param name="first">The first part.</param>
    /// <param name="second">The second part.</param>
    /// <param name="third">The third part.</param>
    /// <exception cref="System.NullReferenceException">The first or the third part is null.</exception>
        public ExtensionTriple(jbywtu first, jbywtq second, jbyxdc third)
        {
            if (!(third != null))
            {
                throw new System.NullReferenceException(jbzaiz.upnwfu("\u00e2\u00aa\u009c\u00ea\u00b2\u00b2\u00ea\u00a9\u0085\u00e7\u009f\u0098\u00e9\u00ad\u00ab\u00e5\u00ae\u00af\u00e6\u00bc\u00b98\u00e4\u0099\u00a3", 61713));
            }

            if (first != null)
            {
                _first = first;
            }
            else
            {
                throw new System.NullReferenceException(jbzaiz.upnwfu("\u00e2\u00aa\u009c\u00ea\u00b2\u00b2\u00ea\u00a9\u0085\u00e7\u009f\u0098\u00e9\u00ad\u00ab\u00e5\u00ae\u00af\u00e6\u00bc\u00b98\u00e4\u0099\u00a3", 60707));
            }

            _second = second;
            _third = third;
        }

        private jbywtu _first;

        private jbywtq _second;

        /// <summary>
        /// Gets the second part.
        /// </summary>
        /// <value>The second part.</value>
        public jbywtq Second
        {
            get
            {
                return _second;
            }
        }

        /// <summary>
        /// Gets the first part.
        /// </summary>
        /// <value>The first part.</value>
        public jbywtu First
        {
            get
            {
                return _first;
            }
        }

        private jbyxdc _third;

        /// <summary>
        /// Gets the third part.
        /// </summary>
        /// <value>The third part.</value>
        public jbyxdc Third
        {
            get
            {
                return _third;
            }
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>object.</returns>
        public object Clone()
        {
            return new ExtensionTriple(First, Second, Third);
        }

        /// <summary>
        /// Returns a text form of this instance.
        /// </summary>
        /// <returns>
        /// The text form of the current object.
        /// </returns>
        public override string ToString()
        {
            System.Text.StringBuilder a = new System.Text.StringBuilder();
            a.Append(jbzaiz.upnwfu("\u00e2\u00aa\u009c\u00ea\u00b2\u00b2\u00ea\u00a9\u0085\u00e7\u009f\u0098\u00e9\u00ad\u00ab\u00e5\u00ae\u00af\u00e6\u00bc\u00b98\u00e4\u0099\u00a3", 63231));
            a.Append(jbzaiz.upnwfu("\u00e2\u00aa\u009c\u00ea\u00b2\u00b2\u00ea\u00a9\u0085\u00e7\u009f\u0098\u00e9\u00ad\u00ab\u00e5\u00ae\u00af\u00e6\u00bc\u00b98\u00e4\u0099\u00a3", 62188)).Append((object)First).Append((char)jbzaiw.upnwfu(16));
            a.Append(jbzaiz.upnwfu("\u00e2\u00aa\u009c\u00ea\u00b2\u00b2\u00ea\u00a9\u0085\u00e7\u009f\u0098\u00e9\u00ad\u00ab\u00e5\u00ae\u00af\u00e6\u00bc\u00b98\u00e4\u0099\u00a3", 59284)).Append((object)Second).Append((char)jbzaiw.upnwfu(16));
            a.Append(jbzaiz.upnwfu("\u00e2\u00aa\u009c\u00ea\u00b2\u00b2\u00ea\u00a9\u0085\u00e7\u009f\u0098\u00e9\u00ad\u00ab\u00e5\u00ae\u00af\u00e6\u00bc\u00b98\u00e4\u0099\u00a3", 59516)).Append((object)Third).Append(jbzaiz.upnwfu("\u00e2\u00aa\u009c\u00ea\u00b2\u00b2\u00ea\u00a9\u0085\u00e7\u009f\u0098\u00e9\u00ad\u00ab\u00e5\u00ae\u00af\u00e6\u00bc\u00b98\u00e4\u0099\u00a3", 59127));

            return a.ToString();
        }
    }
}
