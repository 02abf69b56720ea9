/*
 * Keeps an ordered list of distinct wxezcr entries plus a list of wxezcv children, and writes them
 * to a stream in two passes. svhsce and svhscd maintain the entry list. vedmxv first writes a
 * header block, every child and every entry. It then writes a table block with one record per
 * entry, in the same order as the list. yprppd is empty, so only vedmxv writes anything.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxezcu : wxezar, wxezap, wxezao, wxeyyr
    {
        public wxezcu(wxezdj document) : base(document)
        {
            this.entries = new global::System.Collections.ArrayList();
            this.children = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Removes the first occurrence of entry; an entry that is not in the list is ignored.
        /// </summary>
        public void svhscd(wxezcr entry)
        {
            int index = this.entries.IndexOf(entry);
            if (index >= wxfbbf.ohecwr(0))
            {
                this.entries.RemoveAt(index);
            }
        }

        /// <summary>
        /// Adds entry only if it is absent and returns its 1-based position. With entries [a, b],
        /// svhsce(b) returns 2 and leaves the list unchanged, while svhsce(c) appends c and returns
        /// 3.
        /// </summary>
        public int svhsce(wxezcr entry)
        {
            if (this.entries.Contains(entry))
            {
                return this.entries.IndexOf(entry) + 1;
            }
            this.entries.Add(entry);
            return this.entries.Count;
        }

        public override void yprppd(Stream stream)
        {
        }

        public void vedmxv(Stream stream)
        {
            stream.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
            stream.Write(headerBytes, wxfbbf.ohecwr(0), headerBytes.Length);
            xkfrrr.qunskc(stream);
            int i;
            // Children are written before any entry, each followed by xkfrrr.qunskc.
            for (i = wxfbbf.ohecwr(0); i < this.children.Count; i += wxfbbf.ohecwr(1))
            {
                ((wxezcv)this.children[i]).vedmxv(stream);
                xkfrrr.qunskc(stream);
            }
            for (int j = wxfbbf.ohecwr(0); j < this.entries.Count; j += wxfbbf.ohecwr(1))
            {
                wxezcr entry = (wxezcr)this.entries[j];
                // rbtyrg is called with xkfrrr.qunska() on each entry just before that entry is
                // written, so every entry has had this call by the time the table pass below runs.
                entry.rbtyrg(xkfrrr.qunska());
                entry.vedmxv(stream);
                xkfrrr.qunskc(stream);
            }
            stream.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
            xkfrrr.qunskc(stream);
            stream.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
            stream.Write(tableBytes, wxfbbf.ohecwr(0), tableBytes.Length);
            xkfrrr.qunskc(stream);
            int k = wxfbbf.ohecwr(0);
            // Each table record writes three numbers through wtohvg: the entry's rbtyqz(), the
            // value of wxfbbf.ohecwr(0), and the entry's rbtyrb().
            while (k < this.entries.Count)
            {
                stream.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
                stream.Write(entryBytes, wxfbbf.ohecwr(0), entryBytes.Length);
                stream.Write(wxezcr.xkfryd, wxfbbf.ohecwr(0), wxezcr.xkfryd.Length);
                byte[] data = this.wtohvg(((wxezcr)this.entries[k]).rbtyqz());
                stream.Write(data, wxfbbf.ohecwr(0), data.Length);
                stream.Write(entrySeparatorBytes, wxfbbf.ohecwr(0), entrySeparatorBytes.Length);
                byte[] data2 = this.wtohvg(wxfbbf.ohecwr(0));
                stream.Write(data2, wxfbbf.ohecwr(0), data2.Length);
                stream.Write(wxezcr.xkfryf, wxfbbf.ohecwr(0), wxezcr.xkfryf.Length);
                byte[] data3 = this.wtohvg(((wxezcr)this.entries[k]).rbtyrb());
                stream.Write(data3, wxfbbf.ohecwr(0), data3.Length);
                stream.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
                xkfrrr.qunskc(stream);
                k += wxfbbf.ohecwr(1);
            }
            // Closes the table block opened by the xkfrrq and tableBytes written before the loop.
            stream.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
            xkfrrr.qunskc(stream);
        }

        private static readonly byte[] entryBytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 60589));

        private static readonly byte[] entrySeparatorBytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 59208));

        private static readonly byte[] tableBytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 62326));

        private static readonly byte[] headerBytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 58381));

        private readonly global::System.Collections.ArrayList entries;

        private readonly global::System.Collections.ArrayList children;
    }
}
