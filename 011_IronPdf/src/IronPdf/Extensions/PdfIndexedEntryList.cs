/*
 * Keeps an ordered list of lvmszb entries with duplicates removed and writes them to a stream.
 * AddOrGetIndex hands out list positions. ytbnwo later writes each entry with its position number,
 * in the same order as the list.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
   
    internal class PdfIndexedEntryList : lvmsyi, lvmsyg, lvmsyf, lvmswi
    {
        public static readonly byte[] EntryPrefix = lvmsvp.bkwyji("<<\r\n>>\r\nstream\r\n");
        private static readonly byte[] HeaderBytes = lvmsvp.bkwyji("\r\nendstream");
        //-- needed to do counting --
        private readonly System.Collections.ArrayList entries = new System.Collections.ArrayList();
        private static readonly byte[] HeaderEndBytes = lvmsvp.bkwyji("\r\nendobj\r\n");

        //-- constructor
        public PdfIndexedEntryList(lvmtba parent) : base(parent)
        {
            // Seeds position 0, so a new entry that does not equal this seed gets index 1 or
            // higher.
            entries.Add(
                    new lvmszb(gkdnwf, lvmxrj.dykfqh(0))
                );
        }


        //-- add & count as needed --
        public int AddOrGetIndex(lvmszb entry)
        {
            // An lvmszd is wrapped in an lvmszb built with gkdnwf before comparison, so it is
            // compared and stored in wrapped form.
            if ((object)entry is lvmszd) entry = new lvmszb(gkdnwf, (lvmszd)(object)entry);//-- assumed dictionary
            // Linear search using Equals. A duplicate gets the index of its first match; otherwise
            // the entry is appended. With three entries stored, a new entry gets index 3.
            for (int index = lvmxrj.dykfqh(0); index < entries.Count; ++index)
            {
                if (entries[index].Equals(entry)) return index;
            }
            int count = entries.Count;
            entries.Add(entry);
            return count;
        }//end compute


        /// <summary>
        /// Writes nothing, so output of the entries happens only through ytbnwo.
        /// </summary>
        public override void ytbnwn(Stream stream)
        {
            return;
        }//end overWrite

        public virtual void ytbnwo(Stream stream)
        {
            //-- header
            stream.Write(HeaderBytes, lvmxrj.dykfqh(0), HeaderBytes.Length);
            byte[] number = khwdnm(lvmxrj.dykfqh(0));
            stream.Write(number, lvmxrj.dykfqh(0), number.Length);
            stream.Write(HeaderEndBytes, lvmxrj.dykfqh(0), HeaderEndBytes.Length);
            // Each entry is written as gkdnwd, EntryPrefix, its index from khwdnm, the entry's own
            // bytes, gkdnwb, then gkdnwa.
            for (int index = lvmxrj.dykfqh(0); index < entries.Count; index += lvmxrj.dykfqh(1))
            {
                stream.Write(lvmsyi.gkdnwd, lvmxrj.dykfqh(0), lvmsyi.gkdnwd.Length);
                stream.Write(EntryPrefix, lvmxrj.dykfqh(0), EntryPrefix.Length);
                number = khwdnm(index);
                stream.Write(number, lvmxrj.dykfqh(0), number.Length);
                ((lvmszb)entries[index]).ytbnwo(stream);
                stream.Write(lvmsyi.gkdnwb, lvmxrj.dykfqh(0), lvmsyi.gkdnwb.Length);
                stream.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
            }
            // After the loop, gkdnwa is written once more, then gkdnwf writes itself to the same
            // stream.
            stream.Write(lvmsyi.gkdnwa, lvmxrj.dykfqh(0), lvmsyi.gkdnwa.Length);
            gkdnwf.kukuue(stream);
        }//end write



    }//end class
}//space end
