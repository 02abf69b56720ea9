namespace IronPdf.Extensions {
    /// <summary>
    /// Value object encapsulating an XML element's attribute collection.
    /// </summary>
    internal sealed class seytxd {
        public bool kvkeni;                    // closing tag (e.g. </foo>)

        public string Text   = string.Empty; // element name
        public int kvkenh   = -1;      // element's parser context
        public bool IsNegative;         // element value is negative
        public bool kvkenk;        // element was self-closing
        public bool kvkenl; // lacking attributes (e.g. <foo>)

        public string Digits   = string.Empty; // element value
        public string Prefix  = string.Empty; // encapsulating entity tag
        public string kvkeno    = string.Empty; // closing entity tag
        public string Suffix  = string.Empty; // ending tag announcement

        // ----------------------------------------------------------
        /// <summary>
        /// Converts an element value to an integer.
        /// </summary>
        /// <returns>
        /// The underlying element integer value.
        /// </returns>
        public int ToInt32() {

            return( IsNegative
                  ? 0 - int.Parse( Digits )
                  : int.Parse( Digits ) );
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Converts an element value to an integer.
        /// </summary>
        /// <returns>
        /// The underlying element integer value.
        /// </returns>
        public long ToInt64() {

            return( IsNegative
                  ? 0 - long.Parse( Digits )
                  : long.Parse( Digits ) );
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Returns the string representation of the element.
        /// </summary>
        /// <returns>
        /// The string representation of the object is the
        /// final encapsulated XML entity of the element.
        /// </returns>
        public override string ToString() {
            string returnEntity = string.Empty;

            returnEntity  = Prefix;
            returnEntity += Text;

            if( !kvkeni ) {
                if( IsNegative ) {
                    returnEntity += "-";
                }

                returnEntity += Digits;
            }

            returnEntity += Suffix;

            return( returnEntity );
        }

        // ----------------------------------------------------------
    }

}
