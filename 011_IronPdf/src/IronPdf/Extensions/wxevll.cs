/*
 * Works the same way as wxevlj but with ten keys. qwlbdf passes the keys and one more key to
 * dmmwng and stores the returned collection through weuxms.cegsrn.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxevll : wxevlc
    {
        public wxevll(wxevnj aoc)
        : base(aoc)
        {

        }

        public override void qwlbdf()
        {

            // dmmwng receives these keys in this order. Editing the list changes what is gathered,
            // and nothing here checks the list for duplicates.
            var system_files = new[]
            {
                wxevyi.bawrqv(wxfbbi.ohecxb("", 62358), wxfbbf.ohecwr(658)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 61384), wxfbbf.ohecwr(659)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 57915), wxfbbf.ohecwr(440)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 59403), wxfbbf.ohecwr(660)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 59762), wxfbbf.ohecwr(661)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 63593), wxfbbf.ohecwr(662)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 58012), wxfbbf.ohecwr(663)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 57554), wxfbbf.ohecwr(664)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 61405), wxfbbf.ohecwr(665)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 57849), wxfbbf.ohecwr(666))
            };

            // The collection from dmmwng is stored unfiltered, even if it is empty. Any selection
            // of entries is left to the consumer of weuxms.
            weuxms.cegsrn(wxevyi.bawrqv(wxfbbi.ohecxb("", 61488), wxfbbf.ohecwr(667)), dmmwng(system_files, wxevyi.bawrqv(wxfbbi.ohecxb("", 59106), wxfbbf.ohecwr(668))));
        }
    }
}
