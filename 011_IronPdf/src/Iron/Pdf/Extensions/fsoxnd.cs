/*
 * Supplies the KaTeX script, its stylesheet wrapped in a style tag and a render script as one
 * string through wwpvuj, the member fsoxnf.yncdpw reads from each fsoxne part. Each piece is read
 * in full from a stream returned by Util, and the three are joined with one separator string.
 */
using System;
using System.IO;
using IronPdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal class fsoxnd : fsoxne
    {
        /// <summary>
        /// Each get returns a new Lazy whose factory reads the stream to its end and disposes both
        /// reader and stream.
        /// </summary>
        private static Lazy<string> KatexScript
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (Stream stream = Util.GetKatexMinJs())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                });
            }
        }
        private static Lazy<string> KatexStyle
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (Stream katexCssStream = Util.GetKatexMinCss())
                    {
                        using (StreamReader reader = new StreamReader(katexCssStream))
                        {
                            string katexCssContents = reader.ReadToEnd();
                            return "<style>" + katexCssContents + "</style>";
                        }
                    }
                });
            }
        }
        private static Lazy<string> KatexRenderScript
        {
            get
            {
                return new Lazy<string>(() =>
                {
                    using (Stream stream = Util.GetKatexRenderJs()) // Embedded resource
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            // Read the contents of the embedded file into a string
                            return reader.ReadToEnd();
                        }
                    }
                });
            }
        }


        /// <summary>
        /// Order is script, style, then render script; reading Value runs each factory, so an error
        /// opening a resource surfaces here.
        /// </summary>
        public string wwpvuj => KatexScript.Value + fsoxnl.jgnkqo(225990) + KatexStyle.Value + fsoxnl.jgnkqo(225990) + KatexRenderScript.Value;

    }
}
