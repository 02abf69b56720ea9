/*
 * Maps prefixes to URIs with every prefix lower-cased using the invariant culture, so lookups by
 * prefix ignore letter case. The constructor lower-cases the identifier before handing it to the
 * base, and jijlmo(Hashtable) builds a jyczee from base state plus any extra entries.
 */
using System.Collections;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal class CaseInsensitiveNamespaces : jyczhi
    {
        public CaseInsensitiveNamespaces(string uri, string identifier) : base(uri, identifier.ToLower(CultureInfo.InvariantCulture))
        {
        }
        
        public override void jijlmp(string URI, string prefix)
        {
            qrxkkz.Add(prefix.ToLower(CultureInfo.InvariantCulture), URI);
        }
        
        public override jyczee jijlmo(Hashtable htables)
        {
            var af = new jyczee();

            af.tplurq(qrxkla);
            if (qrxklc != null) af[jydelf.pobmof(323106)] = qrxklc;
            // A null table yields only the base entries; otherwise each key is run through the
            // single-string jijlmo overload, then lower-cased before being added with its value.
            if (htables == null) return af;
            foreach (var key in htables.Keys)
                af.Add(jijlmo((string)key).ToLower(CultureInfo.InvariantCulture), (string)htables[key]);
            return af;
        }
    }
}
