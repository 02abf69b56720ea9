/*
 * Gives string-keyed access to stream entries held in the catalog's dictionary. Static helpers
 * find, create or remove the catalog inside an element collection, using the key read from
 * elements.oxdcol.psodar.jmopcj.vpsfmm.
 */
using ctcru;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a PDF document catalog.
    /// </summary>
    internal sealed class ctcrfc : ctcrff
    {
        internal ctcrfc()
        {
        }

        internal ctcrfc(ctcrfg document) : base(document)
        {
        }

        internal ctcrfc(ctcrff dict) : base(dict)
        {
        }

        /// <summary>
        /// Gets the sub-dictionary with the specified key.
        /// </summary>
        public ctcrfb this[string key]
        {
            get
            {
                ctcrff dict = mymmdh.ptyvcl(key);
                if (dict != null)
                {
                    // A stored entry that is not already a ctcrfb is wrapped in a new ctcrfb built
                    // from it, so callers always get a stream object; a missing key yields null.
                    ctcrfb dictionary = dict as ctcrfb;
                    if (dictionary == null)
                        dictionary = new ctcrfb(dict);
                    return dictionary;
                }
                return null;
            }
            set
            {
                // Assigning null deletes the key rather than storing a null entry; a non-null
                // value is first passed to psodar.jmopcj.labntn and then stored.
                if (value == null)
                    mymmdh.Remove(key);
                else
                {
                    psodar.jmopcj.labntn(value);
                    mymmdh.ptyvdj(key, value);
                }
            }
        }

        internal static ctcrfc julsws(ctcrff.oanjdx elements)
        {
            // ytt removes the entry under this same key, so it discards the catalog found or
            // created here.
            var referenceKey = elements.oxdcol.psodar.jmopcj.vpsfmm;
            var dictionary = elements.ptyvcl(referenceKey);
            ctcrfc catalog;
            // A missing catalog is created, passed to labntn and added, so later calls find it; an
            // entry of another dictionary type is wrapped, not replaced in the collection.
            if (dictionary == null)
            {
                catalog = new ctcrfc();
                elements.oxdcol.psodar.jmopcj.labntn(catalog);
                elements.Add(referenceKey, catalog);
            }
            else
            {
                catalog = dictionary as ctcrfc;
                if (catalog == null)
                    catalog = new ctcrfc(dictionary);
            }
            return catalog;
        }

        internal static void ytt(ctcrff.oanjdx elements)
        {
            elements.Remove(elements.oxdcol.psodar.jmopcj.vpsfmm);
        }

        /// <summary>
        /// Detaches the catalog from the document and from all of its trailers.
        /// </summary>
        public static void julsws(ctcrfg document)
        {
            document.jmopcj = null;
            foreach (ctcrgb trailer in document.jmopcj)
            {
                trailer.tuogrm = null;
            }
        }

        /// <summary>
        /// Determines whether the specified dictionary is in the document catalog.
        /// </summary>
        public bool julsws(string key)
        {
            return mymmdh.ContainsKey(key);
        }
    }
}
