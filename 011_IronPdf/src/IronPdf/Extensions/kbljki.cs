using System.Collections.Generic;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class kbljki
    {
        private readonly Dictionary<string, kbljjs> fontSources =
                        new Dictionary<string, kbljjs>();

        private kbljki()
        {
        }

        /// <summary>
        /// Instance
        /// </summary>
        internal static kbljki ejussn
        {
            get { return ynqarp; }
        }

        /// <summary>
        /// Generate a font key for each descriptor combination
        /// </summary>
        /// <param name="family"></param>
        /// <param name="descriptor"></param>
        /// <returns></returns>
        private static string GetFontKey(string family, kbljic descriptor)
        {
            return GetFontKey(family,
                ((int) descriptor & kbljmm.ohbdnm(1)) > kbljmm.ohbdnm(0),
                ((int) descriptor & kbljmm.ohbdnm(5)) > kbljmm.ohbdnm(0));
        }

        /// <summary>
        /// Generate a font key for each descriptor combination
        /// </summary>
        /// <param name="family"></param>
        /// <param name="bold"></param>
        /// <param name="italic"></param>
        /// <returns></returns>
        private static string GetFontKey(string family, bool bold, bool italic)
        {
            return family +
                   "#" +
                   (bold ? "b" : string.Empty) +
                   (italic ? "i" : string.Empty);
        }

        /// <summary>
        /// Singlton instance
        /// </summary>
        internal static kbljki ynqarp = new kbljki();
    }
}
