/*
 * qwlbdf hands dmmwng a fixed list of seven keys plus one extra key. The collection dmmwng returns
 * is stored whole under a further key through weuxms.cegsrn.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxevlj : wxevlc
    {
        public wxevlj(wxevnj aoa)
        : base(aoa)
        {

        }

        public override void qwlbdf()
        {

            // These entries reach dmmwng in this order, and adding or removing one changes what
            // dmmwng is given.
            var system_files = new[]
            {
                wxevyi.bawrqv(wxfbbi.ohecxb("", 59637), wxfbbf.ohecwr(632)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 58435), wxfbbf.ohecwr(633)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 58692), wxfbbf.ohecwr(634)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 62289), wxfbbf.ohecwr(635)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 62131), wxfbbf.ohecwr(636)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 59615), wxfbbf.ohecwr(637)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 62545), wxfbbf.ohecwr(638))
            };

            // The result is not checked for emptiness here. It is passed on as is, unlike in
            // wxevlk, which uses only the first report.
            weuxms.cegsrn(wxevyi.bawrqv(wxfbbi.ohecxb("", 58961), wxfbbf.ohecwr(639)), dmmwng(system_files, wxevyi.bawrqv(wxfbbi.ohecxb("", 62088), wxfbbf.ohecwr(640))));
        }
    }
}
