/*
 * Builds one block of text from the KaTeX script, its stylesheet wrapped in a style tag, and a
 * render script, each read in full from a stream that Util returns, and exposes them joined by
 * newlines through qapouj.
 */
using System;
using System.IO;
using IronPdf.Extensions;

namespace Iron.Pdf.Extensions
{
    internal class KatexSnippet : yoxokh
    {
        private static Lazy<string> KatexScript
        {
            get
            {
                return new Lazy<string>(() =>
                    {
                        // The stream is opened and read to its end only when Value is taken; the
                        // using blocks dispose both the reader and the stream afterwards.
                        using (Stream stream = Util.GetKatexMinJs())
                        using (StreamReader reader = new StreamReader(stream))
                            return reader.ReadToEnd();
                    }
                );
            }
        }
        
        private static Lazy<string> KatexStyle
        {
            get
            {
                return new Lazy<string>(() =>
                    {
                        using (Stream stream = Util.GetKatexMinCss())
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            var css = reader.ReadToEnd();
                            // The style tag lets the CSS sit inline next to the script text in the
                            // combined output.
                            css = "<style>" + css + "</style>";
                            return css;
                        }
                    }
                );
            }
        }
        
        private static Lazy<string> KatexRenderScript
        {
            get
            {
                return new Lazy<string>(() =>
                    {
                        using (Stream stream = Util.GetKatexRenderJs())
                        using (StreamReader reader = new StreamReader(stream))
                            return reader.ReadToEnd();
                    }
                );
            }
        }

        /// <summary>
        /// The order is script, then style, then render script; evaluating this reads all three
        /// resources.
        /// </summary>
        public string qapouj => $"{KatexScript.Value}\n{KatexStyle.Value}\n{KatexRenderScript.Value}";
    }
}
