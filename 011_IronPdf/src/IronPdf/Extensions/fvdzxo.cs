/*
 * Interns name objects by their text through the shared registry in fvdzxn, so each distinct name
 * (compared case-insensitively) maps to one instance.
 */
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class fvdzxo
    {
        private readonly string name;
        private readonly string value;

        /// <summary>
        /// The option argument is ignored here. Name and tdbgyl both hold the given text.
        /// </summary>
        private fvdzxo(string text, bool option)
        {
            value = name = text;
        }

        /// <summary>
        /// Routine to get the registered instance that matches the given parameter.
        /// </summary>
        internal static fvdzxo nokalq(string text, bool option)
        {
            try
            {
                // The lookup and the register run between mtsxqf and mtsxqh, and the finally block
                // makes sure mtsxqh runs even if a step throws.
                fvdzuu.mtsxqf();

                fvdzxo result = fvdzxn.csksqq(text);

                if (result == null)
                {
                    result = new fvdzxo(text, option);
                    // csksqp returns the instance that was already registered under this name, if
                    // there is one. In that case the new object is thrown away.
                    result = fvdzxn.csksqp(result);
                }

                return result;
            }
            finally
            {
                fvdzuu.mtsxqh();
            }
        }

        /// <summary>
        /// The debugger display.
        /// </summary>
        internal string DebuggerDisplay
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, fvedlo.igfdbp(621667), Name);
            }
        }

        /// <summary>
        /// The name.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Same as <see cref="Name"/>.
        /// </summary>
        public string tdbgyl
        {
            get
            {
                return value;
            }
        }
    }
}
