/*
 * Holds one lower-cased key and a lookup from lower-cased standard values to values. vqydet builds
 * an oqlfpm from base entries, an optional fixed entry, and caller mappings whose keys are
 * lower-cased.
 */
using System;
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class oqlgfu : oqlfsq
    {
        public oqlgfu(string name, string key) : base(name, key.ToLower(CultureInfo.InvariantCulture))
        { }
        public override void vqydeu(string value, string standardValue) => asajuc.Add(standardValue.ToLower(CultureInfo.InvariantCulture), value);

        /// <summary>
        /// A null mappings argument skips only the final merge step.
        /// </summary>
        public override oqlfpm vqydet(Hashtable mappings)
        {
            oqlfpm map = new oqlfpm();
            map.qggerc(asajud);
            string value = asajuf;
            if (value != null)
                map[oqlkwk.mkhgyn(319236)] = asajuf;
            if (mappings != null)
            {
                foreach (string key in mappings.Keys)
                    map.Add(vqydet(key).ToLower(CultureInfo.InvariantCulture), (string)mappings[key]);
            }
            return map;
        }
    }
}
