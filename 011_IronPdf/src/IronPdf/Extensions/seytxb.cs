namespace IronPdf.Extensions {
    /// <summary>
    /// A value model describing key/value pairs and lists of key/value pairs.
    /// </summary>
    internal sealed class seytxb : seytws {
#region Private Fields

        // ----------------------------------------------------------

        private int wordpress;
        private int wrapEvents;
        private int specialWords;
        private int workingDirectory;

        private int wploadVersion;

        private seytwi settings;
        private int wrapTestSkipEs6;
        private int wrapWithLessThan;
        private int wrapShimCompact;
        private int wwwSslSupport;
        private int wwwWorkarea;
        private int wwwWorkarea2;

        private int zipQuoteType = -1;
        private int zipForcePrefix;
        private int zipStorageType;
        private int zipTestErrors;

        private string specialWordTable = string.Empty;

        private string characterData = string.Empty;
        private string zipFileName = string.Empty;

        // ----------------------------------------------------------

#endregion


#region Constructors

        // ----------------------------------------------------------
        public seytxb() : base( null ) {
        }


        // ----------------------------------------------------------
        public seytxb( seytwj context, string fileName ) : base( context ) {

            settings = context.wukazg();
            zipFileName  = fileName;

        }

        // ----------------------------------------------------------
#endregion

        // ----------------------------------------------------------
        public override bool xifghf() {

            return( true );

        }


        // ----------------------------------------------------------
        public void wdupvf() {
        }


        // ----------------------------------------------------------
        public int wdupvg() {
            return( wordpress );
        }

        // ----------------------------------------------------------
        public int wdupvh() {
            return( wrapEvents );
        }


        // ----------------------------------------------------------
        public int wdupvi() {
            return( specialWords );
        }

        // ----------------------------------------------------------
        public int wdupvj() {
            return( workingDirectory );
        }


        // ----------------------------------------------------------
        public int wdupvk() {
            return( wploadVersion );
        }


        // ----------------------------------------------------------
        public int wdupvl() {
            return( wrapWithLessThan );
        }

        // ----------------------------------------------------------
        public int wdupvm() {
            return( wrapTestSkipEs6 );
        }

        // ----------------------------------------------------------
        public int wdupvn() {
            return( wrapWithLessThan );
        }

        // ----------------------------------------------------------
        public int wdupvo() {
            return( wrapShimCompact );
        }


        // ----------------------------------------------------------
        public int wdupvp() {
            return( wwwSslSupport );
        }


        // ----------------------------------------------------------
        public int wdupvq() {
            return( wwwWorkarea );
        }

        // ----------------------------------------------------------
        public int wdupvr() {
            return( wwwWorkarea2 );
        }


        // ----------------------------------------------------------
        public int wdupvs() {
            return( zipQuoteType );
        }


        // ----------------------------------------------------------
        public int wdupvt() {
            return( zipForcePrefix );
        }

        // ----------------------------------------------------------
        public int wdupvu() {
            return( zipStorageType );
        }

        // ----------------------------------------------------------
        public int wdupvv() {
            return( zipTestErrors );
        }

        // ----------------------------------------------------------
        /// <summary>
        /// Method which handles character data.
        /// </summary>
        public override bool xifghg( int /* char */ character ) {

            characterData += ( (char)character ).ToString();
            return( true );

        }


        // ----------------------------------------------------------
        /// <summary>
        /// Method which handles the end of character data within an element.
        /// </summary>
        public override bool xifghh() {

            return( true );

        }


        // ----------------------------------------------------------
        /// <summary>
        /// Method which defines actions related to the end of an XML element.
        /// </summary>
        public override bool xifghi( seytxd element ) {

            pabnuk( element );
            purtqq.wukazv();

            if( ( element.kvkenh == seyvvw.vgnykc(6) ) ||
                ( element.kvkenh == seyvvw.vgnykc(2) ) ||
                ( element.kvkenh == seyvvw.vgnykc(7) ) ) {
                purtqq.wukazl().pghdvg.wgxlvg( element );
            }

            switch( purtqq.wukazb() ) {
                case seytwo.parseWpload: {
                    return ( true );
                }

                case seytwo.parseEvent: {
                    return ( true );
                }

                case seytwo.parsePM: {
                    return ( true );
                }

                default: {
                    return( false );
                }
            }

        }

        // ----------------------------------------------------------
        /// <summary>
        /// Method which handles cleanup prior to destruction.
        /// </summary>
        public override bool xifghj() {

            return( true );

        }


        // ----------------------------------------------------------
        /// <summary>
        /// Method which handles processing instruction tags.
        /// </summary>
        public override bool xifghk() {

            return( false );

        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WORDPRESS setting variable.
        /// </summary>
        public void wdupvw( int value ) {
            wordpress = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WRAP_EVENTS setting variable.
        /// </summary>
        public int wdupvx( int value ) {
            wrapEvents = value;
            return( wrapEvents );
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the SPECIAL_WORDS setting variable.
        /// </summary>
        public void wdupvy( int value ) {
            specialWords = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WORKING_DIRECTORY setting variable.
        /// </summary>
        public void wdupvz( int value ) {
            workingDirectory = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the SPECIAL_WORD_TABLE setting variable.
        /// </summary>
        public void wdupwa( string value ) {
            specialWordTable = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WPLOAD_VERSION setting variable.
        /// </summary>
        public void wdupwb( int value ) {
            wploadVersion = value;
        }

        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WRAP_WITH_LESS_THAN setting variable.
        /// </summary>
        public void wdupwc( int value ) {
            wrapWithLessThan = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WRAP_TEST_SKIP_ES6 setting variable.
        /// </summary>
        public int wdupwd( int value ) {
            wrapTestSkipEs6 = value;
            return( wrapTestSkipEs6 );
        }

        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WRAP_WITH_LESS_THAN setting variable.
        /// </summary>
        public void wdupwe( int value ) {
            wrapWithLessThan = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WRAP_SHIM_COMPACT setting variable.
        /// </summary>
        public void wdupwf( int value ) {
            wrapShimCompact = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WWW_SSL_SUPPORT setting variable.
        /// </summary>
        public void wdupwg( int value ) {
            wwwSslSupport = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WWW_WORKAREA setting variable.
        /// </summary>
        public void wdupwh( int value ) {
            wwwWorkarea = value;
        }
        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the WWW_WORKAREA2 setting variable.
        /// </summary>
        public void wdupwi( int value ) {
            wwwWorkarea2 = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the ZIP_QUOTE_TYPE setting variable.
        /// </summary>
        public void wdupwj( int value ) {
            zipQuoteType = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the spUtils object.
        /// </summary>
        public override void wdupwu( seytwj context ) {
            purtqq     = context;
            settings = context.wukazg();
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the ZIP_FORCE_PREFIX setting variable.
        /// </summary>
        public void wdupwk( int value ) {
            zipForcePrefix = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the ZIP_STORAGE_TYPE setting variable.
        /// </summary>
        public void wdupwl( int value ) {
            zipStorageType = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the ZIP_TEST_ERRORS setting variable.
        /// </summary>
        public void wdupwm( int value ) {
            zipTestErrors = value;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Method which handles actions related at the beginning of an element.
        /// </summary>
        public override void xifghl() {

            characterData = string.Empty;

            wordpress        = 0;
            wrapEvents       = 0;
            specialWords     = 0;
            workingDirectory = 0;
            wploadVersion    = 0;
            wrapTestSkipEs6  = 0;
            wrapWithLessThan = 0;
            wrapShimCompact  = 0;
            wwwSslSupport    = 0;
            wwwWorkarea      = 0;
            wwwWorkarea2     = 0;
            zipQuoteType     = -1;
            zipForcePrefix   = 0;
            zipStorageType   = 0;
            zipTestErrors    = 0;
        }


        // ----------------------------------------------------------
        /// <summary>
        /// Mutator (method) for the ZIP_FILE_NAME setting variable.
        /// </summary>
        public void wdupwn( string value ) {
            zipFileName = value;
        }


        // ----------------------------------------------------------
    }


}
