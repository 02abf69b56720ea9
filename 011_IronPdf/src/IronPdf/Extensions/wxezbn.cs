/*
 * Keeps wxezbm entries in a Hashtable keyed by each entry's mgsxiw value, building each one from
 * xkfrrr and a template and giving it the next number. Four default templates are added lazily, on
 * the first jfbbwx lookup. vedmxv writes fixed leading bytes, then xkfrrp, xkfrrr, every entry,
 * trailing bytes and xkfrrr again, while yprppd writes nothing.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxezbn : wxezar, wxezap, wxezao, wxeyyr
    {
        private bool defaultsLoaded;
        private readonly Hashtable entries;

        private int nextNumber;

        public wxezbn(wxezdj owner) : base(owner)
        {
            entries = new Hashtable();
        }

        private void LoadDefaults()
        {
            defaultsLoaded = true;
            // Each default is added only when its key is absent, so an entry added through jfbbwy
            // before the first lookup wins over a default with the same key.
            if (!entries.ContainsKey(wxezbm.xsxvdv.mgsxiw()))
            {
                jfbbwy(wxezbm.xsxvdv);
            }
            if (!entries.ContainsKey(wxezbm.xsxvds.mgsxiw()))
            {
                jfbbwy(wxezbm.xsxvds);
            }
            if (!entries.ContainsKey(wxezbm.xsxvdt.mgsxiw()))
            {
                jfbbwy(wxezbm.xsxvdt);
            }
            if (!entries.ContainsKey(wxezbm.xsxvdu.mgsxiw()))
            {
                jfbbwy(wxezbm.xsxvdu);
            }
        }

        public wxezbm jfbbwx(string name)
        {
            if (!defaultsLoaded)
            {
                LoadDefaults();
            }
            if (entries.ContainsKey(name))
            {
                return (wxezbm)entries[name];
            }
            return null;
        }

        public void jfbbwy(wxezbm template)
        {
            var entry = new wxezbm(xkfrrr, template);
            entry.mgsxix();
            // Numbers start at 0. A duplicate key replaces the earlier entry but still uses up a
            // number.
            entry.mgsxil(nextNumber++);
            entries[entry.mgsxiw()] = entry;
        }

        public override void yprppd(Stream stream)
        {
        }

        public void vedmxv(Stream stream)
        {
            var bytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 59409));
            stream.Write(bytes, 0, bytes.Length);
            bytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 61525));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(xkfrrp, 0, xkfrrp.Length);
            xkfrrr.qunskc(stream);
            // Hashtable.Values has no set order, so entries are not written in insertion or number
            // order.
            foreach (wxezbm entry in entries.Values)
            {
                entry.vedmxv(stream);
            }
            bytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 58751));
            stream.Write(bytes, 0, bytes.Length);
            xkfrrr.qunskc(stream);
        }
    }
}
