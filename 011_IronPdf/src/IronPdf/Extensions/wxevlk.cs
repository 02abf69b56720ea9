/*
 * Builds one wxevnj report from dmmwng over nine keys and rewrites its entries before storing it.
 * One entry name is renamed, and names starting with a given prefix are converted by
 * wxevno.oipcbf. The values of two particular entries are merged into one renamed entry, and the
 * second entry is then removed. A 64-bit operating system flag is added, and the report goes to
 * weuxms.cegsrn.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class wxevlk : wxevlc
    {
        public wxevlk(wxevnj aob)
        : base(aob)
        {

        }
        public override void qwlbdf()
        {
            var names = new[]
            {
                wxevyi.bawrqv(wxfbbi.ohecxb("", 57838), wxfbbf.ohecwr(608)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 58853), wxfbbf.ohecwr(641)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 59804), wxfbbf.ohecwr(642)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 58795), wxfbbf.ohecwr(643)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 60048), wxfbbf.ohecwr(644)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 58768), wxfbbf.ohecwr(380)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 59168), wxfbbf.ohecwr(645)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 63385), wxfbbf.ohecwr(646)),
                wxevyi.bawrqv(wxfbbi.ohecxb("", 60762), wxfbbf.ohecwr(647))
            };

            var reports = dmmwng(names, wxevyi.bawrqv(wxfbbi.ohecxb("", 60916), wxfbbf.ohecwr(648)));
            // If dmmwng returns nothing, nothing is stored.
            if (reports.Count <= 0)
            {
                return;
            }

            // Only the first report is used, and any later ones are ignored.
            wxevnj report = reports[0];
            wxevnh mainEntry = null;
            wxevnh extraEntry = null;

            // Entries are only renamed or noted inside this loop. Removing extraEntry waits until
            // after the loop, so dlkbqh is not changed while it is being enumerated.
            foreach (var entry in report.dlkbqh)
            {
                // The branches are tested in order, and each entry takes at most one of them. If
                // several entries match the main or extra name, the last one seen is kept.
                if (entry.cgyfth == wxevyi.bawrqv(wxfbbi.ohecxb("", 58107), wxfbbf.ohecwr(649)))
                {
                    entry.cgyfth = wxevyi.bawrqv(wxfbbi.ohecxb("", 58569), wxfbbf.ohecwr(650));
                }
                else if (entry.cgyfth.StartsWith(wxevyi.bawrqv(wxfbbi.ohecxb("", 59721), wxfbbf.ohecwr(651))))
                {
                    // The first two characters of the name are dropped, and the rest is converted
                    // by wxevno.oipcbf.
                    entry.cgyfth = wxevno.oipcbf(entry.cgyfth.Substring(2));
                }
                else if (entry.cgyfth == wxevyi.bawrqv(wxfbbi.ohecxb("", 57371), wxfbbf.ohecwr(652)))
                {
                    mainEntry = entry;
                }
                else if (entry.cgyfth == wxevyi.bawrqv(wxfbbi.ohecxb("", 61891), wxfbbf.ohecwr(653)))
                {
                    extraEntry = entry;
                }
            }

            if (mainEntry != null)
            {
                mainEntry.cgyfth = wxevyi.bawrqv(wxfbbi.ohecxb("", 62308), wxfbbf.ohecwr(654));
                // Convert.ToString turns a null cgyfti into an empty string, so the concatenation
                // below cannot fail on null.
                string value = Convert.ToString(mainEntry.cgyfti);
                if (extraEntry != null)
                {
                    // The merged value is the main value, then a separator, then the extra value.
                    // For example, main "A" and extra "B" give "A", the separator and "B" joined
                    // together.
                    value = string.Concat(value, wxevyi.bawrqv(wxfbbi.ohecxb("", 62179), wxfbbf.ohecwr(655)), Convert.ToString(extraEntry.cgyfti));
                }
                mainEntry.cgyfti = value;
            }

            if (extraEntry != null)
            {
                // The extra entry is removed even when no main entry was found. In that case its
                // value is lost.
                report.dlkbqh.Remove(extraEntry);
            }

            // This flag describes the operating system, not whether the current process runs as
            // 64-bit.
            report.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 57989), wxfbbf.ohecwr(656)), Environment.Is64BitOperatingSystem);

            weuxms.cegsrn(wxevyi.bawrqv(wxfbbi.ohecxb("", 58880), wxfbbf.ohecwr(657)), report);
        }

    }
}
