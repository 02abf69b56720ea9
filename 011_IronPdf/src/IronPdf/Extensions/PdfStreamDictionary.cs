/*
 * Maps string keys to PdfStream entries and can be fetched or created under a key taken from an
 * element collection's context. The indexer and GetOrCreate return an entry that already has the
 * expected type, and otherwise wrap it through the constructor that takes an existing object.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class PdfStreamDictionary : seyuuv
    {
        internal PdfStreamDictionary()
        {
        }

        internal PdfStreamDictionary(seyuuw owner)
            : base(owner)
        {
        }

        internal PdfStreamDictionary(seyuuv other)
            : base(other)
        {
        }

        public PdfStream this[string key]
        {
            get
            {
                // A missing key gives null. An entry of another type is wrapped in a new
                // PdfStream, so each such read returns a new instance.
                seyuuv item = banoje.ttarih(key);
                if (item == null)
                    return null;
                PdfStream stream = item as PdfStream;
                if (stream == null)
                {
                    stream = new PdfStream(item);
                }
                return stream;
            }
            set
            {
                // Assigning null removes the key instead of storing null.
                if (value == null)
                {
                    banoje.Remove(key);
                    return;
                }
                // The value is passed to gatwin before insertion, the same step GetOrCreate
                // applies to a dictionary it creates.
                srkkra.gmsivg.gatwin(value);
                banoje.ttarjf(key, value);
            }
        }

        internal static PdfStreamDictionary GetOrCreate(seyuuv.heeryl elements)
        {
            // The key is read from the context reached through the collection, and RemoveFrom
            // reads it along the same path.
            string key = elements.dcykly.srkkra.gmsivg.utivhp;
            seyuuv existing = elements.ttarih(key);
            if (existing != null)
            {
                PdfStreamDictionary dictionary = existing as PdfStreamDictionary;
                if (dictionary == null)
                {
                    dictionary = new PdfStreamDictionary(existing);
                }
                return dictionary;
            }
            // Only a new dictionary goes through gatwin and Add, and a found entry is returned
            // without that step.
            PdfStreamDictionary created = new PdfStreamDictionary();
            elements.dcykly.srkkra.gmsivg.gatwin(created);
            elements.Add(key, created);
            return created;
        }

        internal static void RemoveFrom(seyuuv.heeryl elements)
        {
            elements.Remove(elements.dcykly.srkkra.gmsivg.utivhp);
        }

        /// <summary>
        /// Clears gmsiva on the owner and ogsbwp on each item of gmsivp, and the using block
        /// disposes the enumerator.
        /// </summary>
        public static void Detach(seyuuw owner)
        {
            owner.gmsiva = null;
            using (IEnumerator<seyuvr> enumerator = owner.gmsivp.GetEnumerator())
            {
                while (enumerator.MoveNext())
                    enumerator.Current.ogsbwp = null;
            }
        }

        public bool HasKey(string key)
        {
            return banoje.ContainsKey(key);
        }
    }

}
