/*
 * Keeps an ordered list of objects, gives each one a fixed position, and writes them all to a
 * stream. The constructor seeds the list with one entry. enihxg either finds an equal entry or
 * appends a new one, and returns its position. ylswsm writes a header, then every entry tagged
 * with its position. Positions are list indices, so entries must not be removed or reordered once
 * handed out.
 */
using System;
using System.IO;
using System.Collections;
namespace IronPdf.Extensions
{
    internal class ofosla : ofoskg, ofoske, ofoskd, ofosig
    {
        public ofosla(ofosmy document)
            : base(document)
        {
            // Seeds the list with an entry built from jnepyg, so the list is never empty before
            // any lookups.
            PdfObjects.Add(new ofoskz(jnepyg, ofoxdg.ryfcoj(0)));
        }
        public int enihxg(ofoskz pdfObject)
        {
            // An ofoslb is rewrapped as an ofoskz so it can compare equal to stored entries of
            // that type.
            ofoslb wrapped = (object)pdfObject as ofoslb;
            if (wrapped != null)
            {
                pdfObject = new ofoskz(jnepyg, (ofoshq)wrapped);
            }
            // This is a linear scan using Equals. If several entries match, the last one's index
            // is kept.
            int index = -1;
            for (int i = ofoxdg.ryfcoj(0); i < PdfObjects.Count; i += ofoxdg.ryfcoj(1))
            {
                if (PdfObjects[i].Equals(pdfObject))
                {
                    index = i;
                }
            }

            if (index != -1)
            {
                return index;
            }

            // The count before adding becomes the new entry's index; for example, a list of 3
            // entries returns index 3.
            index = PdfObjects.Count;
            PdfObjects.Add(pdfObject);

            return index;
        }
        /// <summary>
        /// Writes nothing; all output goes through ylswsm.
        /// </summary>
        public override void ynpbao(Stream stream)
        {
            return;
        }
        public virtual void ylswsm(Stream stream)
        {
            stream.Write(prefixBytes, ofoxdg.ryfcoj(0), prefixBytes.Length);
            byte[] firstIndexBytes = jiiehb(ofoxdg.ryfcoj(0));
            stream.Write(firstIndexBytes, ofoxdg.ryfcoj(0), firstIndexBytes.Length);
            stream.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
            stream.Write(separatorBytes, ofoxdg.ryfcoj(0), separatorBytes.Length);
            int index = default(int);
            // Each entry is written with its own index from jiiehb, matching the value enihxg
            // returned for it.
            for (index = ofoxdg.ryfcoj(0); index < PdfObjects.Count; index += ofoxdg.ryfcoj(1))
            {
                stream.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
                stream.Write(jneqed, ofoxdg.ryfcoj(0), jneqed.Length);
                byte[] indexBytes = jiiehb(index);
                stream.Write(indexBytes, ofoxdg.ryfcoj(0), indexBytes.Length);
                ((ofoskz)PdfObjects[index]).ylswsm(stream);
                stream.Write(ofoskg.jnepyd, ofoxdg.ryfcoj(0), ofoskg.jnepyd.Length);
                stream.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
            }

            stream.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);

            // Runs last, so jnepyg's output follows every entry.
            jnepyg.eqomsp(stream);
        }
        static ofosla()
        {
            prefixBytes = ofoshn.avdh(ofoxdf.ryfcoj(267687));
            separatorBytes = ofoshn.avdh(ofoxdf.ryfcoj(267681));
            jneqed = ofoshn.avdh(ofoxdf.ryfcoj(267704));
        }
        private static readonly byte[] prefixBytes;

        private static readonly byte[] separatorBytes;

        public static readonly byte[] jneqed;

        /// <summary>
        /// Holds ofoskz entries only; the cast in ylswsm depends on that.
        /// </summary>
        private readonly ArrayList PdfObjects = new ArrayList();
    }
}
