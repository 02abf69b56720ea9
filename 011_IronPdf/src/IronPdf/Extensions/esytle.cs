/*
 * Writes one fixed-layout entry to a stream. The sequence is the shared ovfogr bytes, a constant
 * token, the ovfogo bytes, whatever ovfogs.iqoqsa emits, the encoded esytfo.eprdlb text and then
 * the ovfogq bytes. It holds no state of its own and passes the writer straight to the base class.
 */
namespace IronPdf.Extensions
{
    ///////////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////////
    internal sealed class esytle : esytij
    {// start of class
        /// <summary>
        /// Encoded once by esytfq.qfjegd in the static initializer and shared by every instance.
        /// </summary>
        private static readonly byte[] token =
                esytfq.qfjegd(esyylf.vnctqi(501317));

    // *************************************************************************

        public esytle(esytlb writer)
            : base(writer)
        {
        }

        public override void ykajhq(System.IO.Stream stream)
        {
            stream.Write(esytij.ovfogr, esyylg.vnctql(0),
                                        esytij.ovfogr.Length);

            stream.Write(token, esyylg.vnctql(0), token.Length);

            stream.Write(esytij.ovfogo, esyylg.vnctql(0),
                                        esytij.ovfogo.Length);

            // Sits between the fixed parts, so its output lands after the ovfogo bytes and before
            // the eprdlb text.
            ovfogs.iqoqsa(stream);

            byte[] bytes = esytfq.qfjegd(esytfo.eprdlb);
            stream.Write(bytes, esyylg.vnctql(0), bytes.Length);

            stream.Write(esytij.ovfogq, esyylg.vnctql(0),
                                        esytij.ovfogq.Length);
        }
    }

    ///////////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////////

} // end of namespace

///////////////////////////////////////////////////////////////////////////////
///////////////////////////////////////////////////////////////////////////////
