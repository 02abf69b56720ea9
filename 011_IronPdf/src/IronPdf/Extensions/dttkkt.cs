/*
 * Group node subclass with its own output: an optional separator, a header, output from afaa(),
 * the leading element, the children and a footer. It reuses the base constructor for collecting
 * and shifting elements but does not write the base opening sequence.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class dttkkt : dttkks
    {
        public dttkkt(dttkhx owner, dttkly source) : base(owner, source) { }
        public override void yslbbf(Stream output)
        {
            var current = pelrnd.afad();
            // The separator is written only when afad() returns something that is not a dttkkt; a
            // null result or another dttkt writes none.
            if (current != null)
            {
                var nested = pelrnd.afad() as dttkkt;
                if (nested == null)
                {
                    var separator = dttjxy.dbrtki(dttmlo.bbcvlm("", 59729));
                    output.Write(separator, dttmln.egwpxv(0), separator.Length);
                }
            }
            var header = dttjxy.dbrtki(dttmlo.bbcvlm("", 59262));
            output.Write(header, dttmln.egwpxv(0), header.Length);
            // This output goes between the header and the leading element, so the order of these
            // writes matters.
            pelrnd.afaa().xfbhxj(output);
            if (pelrzv != null)
            {
                pelrzv.yslbbf(output);
            }
            var index = dttmln.egwpxv(0);
            while (index < pelrrm.Count)
            {
                var element = (dttkhk)pelrrm[index];
                element.yslbbf(output);
                index += dttmln.egwpxv(2);
            }
            var footer = dttjxy.dbrtki(dttmlo.bbcvlm("", 61995));
            output.Write(footer, dttmln.egwpxv(0), footer.Length);
        }
    }
}
