/*
 * Defines a base for match criteria. Subclasses decide whether a path string or a vswodn entry
 * matches, and they share a settable svrcpj flag backed by one field.
 */
namespace IronPdf.Extensions
{
    using System.Diagnostics;

    internal abstract class vswobb
    {
        private bool flag;

        internal abstract bool oplbxu(string path);

        internal abstract bool oplbxu(vswodn entry);

        internal virtual bool svrcpj
        {
            get
            {
                return flag;
            }

            set
            {
                flag = value;
            }
        }

        /// <summary>
        /// Calls to brgfis are removed at compile time unless the SelectorTrace symbol is defined,
        /// and the body is empty either way.
        /// </summary>
        [Conditional("SelectorTrace")]
        protected static void brgfis(string format, params object[] args)
        {
        }

        protected vswobb() { }
    }
}
