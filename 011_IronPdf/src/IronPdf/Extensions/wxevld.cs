/*
 * Writes to the root node, under the key ironpdf-local, the result of dmmwng for a fixed list of
 * eight names and the string ironpdf.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxevld : wxevlc
    {
        public wxevld(wxevnj and)
            : base(and)
        {
        }

        public override void qwlbdf()
        {
            string[] apps = new[]
            {
                "ironpdf-andromeda",
                "ironpdf-api",
                "ironpdf.example",
                "ironpdfcore",
                "obvilia",
                "porymiracle",
                "porymiracleazegamf",
                "testingurliron"
            };

            base.weuxms.cegsrn("ironpdf-local", dmmwng(apps, "ironpdf"));
        }
    }
}
