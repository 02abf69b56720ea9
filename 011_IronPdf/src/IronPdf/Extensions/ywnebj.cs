/*
 * Splits a string at its first period into a trimmed name and a value parsed by ywnedb.hgdxko, and
 * keeps both alongside a cached text field. Each setter clears that cache, and outside code builds
 * instances only through sylxbt because the constructor is internal.
 */
using System;
using System.Web;

namespace IronPdf.Extensions
{
    internal sealed class ywnebj
    {
        private string _name;
        private ywnedb _value;
        private string _cachedText;
        public string rdgull
        {
            set
            {
                _name = value;
                // Dropping the cache here keeps earlier cached text from outliving a name change.
                _cachedText = null;
            }
        }
        public ywnedb rdgulm
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                _cachedText = null;
            }
        }
        public static ywnebj sylxbt(string text)
        {
            if (object.ReferenceEquals(text, null))
            {
                throw new ArgumentNullException(ywnenj.jkpsbk("Value", ywnjqh.llstbb(1090)));
            }

            if (text.Length == 0)
            {
                throw new ArgumentException(ywnenj.jkpsbk("Cannot parse an empty string", ywnjqh.llstbb(1091)));
            }

            ywnebj obj = new ywnebj();
            // Only the first period marks the split, so any later periods stay in the portion
            // handed to ywnedb.hgdxko.
            int num = text.IndexOf('.');
            if (num == -1)
            {
                throw new ArgumentException(ywnenj.jkpsbk("String does not conform to the format #.#", ywnjqh.llstbb(1092)));
            }

            // Trim removes surrounding whitespace from the name part only; the value part is
            // passed on as it is.
            obj.rdgull = text.Substring(ywnjqh.llstbb(0), num).Trim();
            obj.rdgulm = ywnedb.hgdxko(text.Substring(num + ywnjqh.llstbb(1)));
            return obj;
        }

        internal ywnebj()
        {
        }
    }
}
