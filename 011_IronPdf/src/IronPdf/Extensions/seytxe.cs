/*
 * Holds the settings for one parse pass (parser context, output directory, level, enabled flag,
 * mode, default and undefined text, log file name), and the constructor resolves the log file name
 * according to the mode. The three template methods write to the console only when the static
 * debug flag is true, then return a fixed result.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed class seytxe {
#region Private Fields
        // ----------------------------------------------------------
        private static readonly bool debug = false;
        // ----------------------------------------------------------

        protected seytxd element;
        protected int level;
        protected bool enabled;
        protected seytwj context;

        protected string outputDirectory          = string.Empty;
        protected string defaultValue  = seytwi.EMPTY_VALUE;
        protected string undefinedValue = seytwi.UNDEFINED;
        protected int mode       = -1;
        protected string pathName    = string.Empty;
        protected float unsetValue      = seyvvw.vgnyke(45);
        protected string logFileName = string.Empty;
#endregion


#region Constructors
        // ----------------------------------------------------------
        public seytxe( seytwj parserContext, string directory,
            int                      levelValue, bool isEnabled,
            int                      modeValue,    string defaultText,
            string                      undefinedText,       string fileName
        ) {

            context    = parserContext;
            outputDirectory     = directory;
            level = levelValue;
            enabled   = isEnabled;
            mode       = modeValue;
            defaultValue    = defaultText;
            undefinedValue   = undefinedText;
            logFileName = fileName;

            // In modes 0 and 1, a null log file name becomes "XJML.LOG". The directory is then
            // passed to seytwy.hoydgb together with the log file name and an empty string.
            if( ( mode == 0 ) ||
                ( mode == 1 ) ) {
                if( logFileName == null ) {
                    logFileName = "XJML.LOG";
                }

                string tempStr = string.Empty;

                seytwy.hoydgb( outputDirectory,
                    new object[] { logFileName, tempStr }
                );
            } else if( mode != seyvvw.vgnykc(29) ) {
                // For any other mode except the value of seyvvw.vgnykc(29), a null name falls back
                // to the directory. A name longer than one character that ends in "/" gets the
                // directory appended, so "logs/" with directory "out" becomes "logs/out". A lone
                // "/" is left unchanged.
                if( logFileName == null ) {
                    logFileName = outputDirectory;
                } else if( ( logFileName.Length > 1 ) &&
                    logFileName.EndsWith( "/" ) ) {
                    logFileName += outputDirectory;
                }
            }

        }
#endregion


#region Instance Methods
        // ----------------------------------------------------------
        private void writeDebug( string message ) {

            // Prefixes the message with the runtime type name, giving for example "seytxe: Parsing
            // '".
            System.Console.Out.WriteLine(
                this.GetType().Name + ": " + message
            );
        }


        // ----------------------------------------------------------
        protected bool parseWploadTemplate() {

            if( debug ) {
                writeDebug( "Parsing 'wpload_xml' Template (Work Space: " );
            }

            return( true );
        }


        // ----------------------------------------------------------
        protected bool parseEventTemplate() {

            if( debug ) {
                writeDebug( "Parsing '" );
            }

            return( true );
        }


        // ----------------------------------------------------------
        protected bool parsePmTemplate() {

            if( debug ) {
                writeDebug( "Parsing '" );
            }

            // Unlike the wpload and event template methods, which return true, this one returns
            // false.
            return( false );
        }

        // ----------------------------------------------------------
#endregion
    }

}
