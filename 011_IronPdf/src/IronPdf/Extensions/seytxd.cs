namespace IronPdf.Extensions {
    /// <summary>
    /// Value object encapsulating an XML element's attribute collection.
    /// </summary>
    internal sealed class seytxd {
        public bool kvkeni;                    // closing tag (e.g. </foo>)

        public string kvkeng   = string.Empty; // element name
        public int kvkenh   = -1;      // element's parser context
        public bool kvkenj;         // element value is negative
        public bool kvkenk;        // element was self-closing
        public bool kvkenl; // lacking attributes (e.g. <foo>)

        public string kvkenm   = string.Empty; // element value
        public string kvkenn  = string.Empty; // encapsulating entity tag
        public string kvkeno    = string.Empty; // closing entity tag
        public string kvkenp  = string.Empty; // ending tag announcement

        // ----------------------------------------------------------
        /// <summary>
        /// Converts an element value to an integer.
        /// </summary>
        /// <returns>
        /// The underlying element integer value.
        /// </returns>
        public int xqrjgf() {

            return( kvkenj
                  ? 0 - int.Parse( kvkenm )
                  : int.Parse( kvkenm ) );
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Converts an element value to an integer.
        /// </summary>
        /// <returns>
        /// The underlying element integer value.
        /// </returns>
        public long xqrjgg() {

            return( kvkenj
                  ? 0 - long.Parse( kvkenm )
                  : long.Parse( kvkenm ) );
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

            returnEntity  = kvkenn;
            returnEntity += kvkeng;

            if( !kvkeni ) {
                if( kvkenj ) {
                    returnEntity += "-";
                }

                returnEntity += kvkenm;
            }

            returnEntity += kvkenp;

            return( returnEntity );
        }

        // ----------------------------------------------------------
    }

}
