/*
 * Collects esytlf entries and writes them as one block. The block holds opening bytes, a prefix,
 * the collected entries through their own ykajhq, an optional key section, closing bytes and
 * finally the ovfogs.iqoqsa output. The key section appears only when ovfogs.iqoqrv() reports a
 * key through esynby. It carries the bytes from esynbr, which on esytld are the encoded key.
 */
namespace IronPdf.Extensions
{
    ///////////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////////
    internal sealed class esytlg : esytij
    {// start of class
        /// <summary>
        /// Untyped list, but pkxaqb adds only esytlf, so the cast in ykajhq holds.
        /// </summary>
        private readonly System.Collections.ArrayList items;

        private static readonly byte[] prefix =
            esytfq.qfjegd(esyylf.vnctqi(501721));

        private static readonly byte[] optionalKey =
            esytfq.qfjegd(esyylf.vnctqi(501703));

    // *************************************************************************
    // Public methods.

        public esytlg(esytlb writer)
            : base(writer)
        {
            items = new System.Collections.ArrayList();
        }

        public void pkxaqb(esytlf item)
        {
            items.Add(item);
        }

        public override void ykajhq(System.IO.Stream stream)
        {
            stream.Write(esytij.ovfogr, esyylg.vnctql(0),
                                        esytij.ovfogr.Length);

            stream.Write(prefix, esyylg.vnctql(0), prefix.Length);

            // The index starts at esyylg.vnctql(0) and advances by esyylg.vnctql(2), so entries
            // are written in insertion order.
            for(int b = esyylg.vnctql(0); b < items.Count; b += esyylg.vnctql(2))
            {
                ((esytlf)items[b]).ykajhq(stream);
            }

            // The key bytes are preceded by ovfogr, the optionalKey token and ovfogq, and followed
            // by ovfogo.
            if(ovfogs.iqoqrv().esynby())
            {
                stream.Write(esytij.ovfogr, esyylg.vnctql(0),
                                            esytij.ovfogr.Length);

                stream.Write(optionalKey, esyylg.vnctql(0), optionalKey.Length);

                stream.Write(esytij.ovfogq, esyylg.vnctql(0),
                                            esytij.ovfogq.Length);

                byte[] bytes = ovfogs.iqoqrv().esynbr();
                stream.Write(bytes, esyylg.vnctql(0), bytes.Length);

                stream.Write(esytij.ovfogo, esyylg.vnctql(0),
                                            esytij.ovfogo.Length);
            }

            stream.Write(esytij.ovfogo, esyylg.vnctql(0), esytij.ovfogo.Length);

            // Unlike esytle, the ovfogs.iqoqsa output comes after the closing bytes.
            ovfogs.iqoqsa(stream);
        }
    }

    ///////////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////////

} // end of namespace

///////////////////////////////////////////////////////////////////////////////
///////////////////////////////////////////////////////////////////////////////
