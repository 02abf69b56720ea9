/*
 * Builds a fragment from three embedded resources read through Util: GetKatexMinJs, GetKatexMinCss
 * and GetKatexRenderJs. They are joined in that order with line breaks between them. Only the
 * style sheet text is wrapped here, in a style element; both script resources are inserted exactly
 * as read.
 */
using System.IO;
using IronPdf.Engines.Chrome;
using IronPdf.Extensions;
using IronSoftware.Logger;

namespace Iron.Pdf.Extensions
{
    internal class easilc : easild
    {
        /// <summary>
        /// Value reads the whole resource stream as text, then disposes both the reader and the
        /// stream.
        /// </summary>
        private static System.Lazy<string> KatexJs => new System.Lazy<string>(() =>
                                                                             {
                                                                                 using (var memoryStream = Util.GetKatexMinJs())
                                                                                 using (var reader = new StreamReader(memoryStream))
                                                                                 {
                                                                                     return reader.ReadToEnd();
                                                                                 }
                                                                             });

        /// <summary>
        /// The CSS text is wrapped in style tags so it can be placed directly into HTML.
        /// </summary>
        private static System.Lazy<string> KatexCss => new System.Lazy<string>(() =>
                                                                             {
                                                                                 using (var memoryStream = Util.GetKatexMinCss())
                                                                                 using (var reader = new StreamReader(memoryStream))
                                                                                 {
                                                                                     var css = reader.ReadToEnd();
                                                                                     return @"<style>" + css + @"</style>";
                                                                                 }
                                                                             });

        /// <summary>
        /// Read the same way as KatexJs and returned without any wrapper.
        /// </summary>
        private static System.Lazy<string> KatexRenderJs => new System.Lazy<string>(() =>
                                                                             {
                                                                                 using (var memoryStream = Util.GetKatexRenderJs())
                                                                                 using (var reader = new StreamReader(memoryStream))
                                                                                 {
                                                                                     return reader.ReadToEnd();
                                                                                 }
                                                                             });

        /// <summary>
        /// The render script comes last, after both the minified script and the styles.
        /// </summary>
        public string umeklb => $@"{KatexJs.Value}
            {KatexCss.Value}
            {KatexRenderJs.Value}";
    }
}
