/*
 * Handles element data whose local name and attribute keys are stored in lower case using the
 * invariant culture, so matching ignores case. pseryt stores one key and value in lofyov. pseryu
 * builds a new curadw from lofyow, adds lofyoy under a fixed key when it is set, and then adds the
 * supplied attributes.
 */
using System;
using System.Globalization;
using System.Collections;
using System.Xml.Serialization;



namespace IronPdf.Extensions
{
    internal sealed class curaue: curaha
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ns">The namespace.</param>
        /// <param name="name">The local name, stored in lower case.</param>
        public curaue(string ns, string name) : 
            base(ns, 
            name.ToLower(CultureInfo.InvariantCulture))
        {
        }

        /// <summary>
        /// Arguments come value first, then key. A null key throws when it is lowercased.
        /// </summary>
        public override void pseryt(string val, string key)
        {
            lofyov.xathol(key.ToLower(CultureInfo.InvariantCulture), val);
        }

        /// <summary>
        /// Later entries can replace earlier ones with the same key, so supplied attributes
        /// override the copied entries and the lofyoy entry.
        /// </summary>
        public override curadw pseryu(Hashtable attributes)
        {
            curadw x = new curadw();
            x.xathof(lofyow);
            if (lofyoy != null) 
            {
                x[curcin.empldf("", 61982)] = lofyoy;
            }
            
            if (attributes != null) 
            {
                // Each key is passed through jxixey before it is lowercased, and each value is
                // cast to string, so a value of any other type throws InvalidCastException.
                foreach (string key in attributes.Keys)
                {
                    x.xathol(jxixey(key).ToLower(CultureInfo.InvariantCulture), (string)attributes[key]);                
                }
            }
            
            return x;
        }
    }
} // namespace
