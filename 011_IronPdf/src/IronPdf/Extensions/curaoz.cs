/*
 * Builds a fixed curaod dictionary in its constructor. It adds three entries keyed by curapa
 * constants and one keyed by decoded text, then a nested curaod holding one entry, and finally the
 * caller's reference.
 */
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class curaoz : curaod
    {
        internal curaoz(string nameSuffix, curaok reference, string entryValue)
        {
            curaod nestedDictionary = null;

            nfwtpl(curapa.swfkzd, new curapa(curcin.empldf("fykz-hg", 60773)));
            nfwtpl(curapa.swfkvq, new curapa(curcin.empldf("gliedteq", 58797)));
            // nameSuffix is appended after the decoded prefix, so callers can vary only the end of
            // this value.
            nfwtpl(curapa.swfkqn, new curaql(curcin.empldf("xaydaoz8|;qvsbhfo-)!yorqlkh-,fdzo|exin$||", 63734) + nameSuffix));
            nfwtpl(new curapa(curcin.empldf("cnxyjgv", 61767)), new curaql(entryValue));
            // The nested dictionary gets its single entry before it is stored under its own key.
            nestedDictionary = new curaod();
            nestedDictionary.nfwtpl(new curapa(curcin.empldf("cmyouyo", 59635)), new curaql(curcin.empldf("cmyouyo-nirn", 61340)));
            nfwtpl(new curapa(curcin.empldf("oyzuga", 60465)), nestedDictionary);
            // reference must not be null, because its soupon is read here.
            nfwtpl(curapa.swfkih, reference.soupon);
        }
    }
}
