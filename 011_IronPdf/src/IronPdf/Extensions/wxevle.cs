/*
 * Writes to the root node, under the key ironpdf-other, the result of dmmwng for a fixed list of
 * fourteen names and the string ironpdf.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxevle : wxevlc
    {
        public wxevle(wxevnj ane)
            : base(ane)
        {
        }

        public override void qwlbdf()
        {
            string[] apps = new[]
            {
                "amateur",
                "capturing",
                "codingmania",
                "demooproject",
                "easyscreenrecorder",
                "fast",
                "freemoviemaker",
                "htmltopng",
                "advancednetworkcam",
                "androidreset",
                "androidtask",
                "appguard",
                "chatonweb",
                "connectviapeer"
            };

            // The key differs from the eight-name circumstance's, so both results can be recorded
            // without overwriting each other.
            base.weuxms.cegsrn("ironpdf-other", dmmwng(apps, "ironpdf"));
        }
    }
}
