/*
 * Gathers memory figures in qwlbdf. When wxevkk.fyhkei.xsakvp yields a wxevkg, the method first
 * records that object's rgkhsa through weuxms.cegsro. It then adds up four memory sizes over the
 * processes it can read and records each total under its own key.
 */
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal sealed class wxevli : wxevlc
    {
        public wxevli(wxevnj anz)
        : base(anz)
        {

        }
        public override void qwlbdf()
        {
            var settings = wxevkk.fyhkei.xsakvp(typeof(wxevkg)) as wxevkg;
            // Without a wxevkg nothing is recorded, including the process totals.
            if (settings == null)
            {
                return;
            }

            weuxms.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 59418), wxfbbf.ohecwr(627)), settings.rgkhsa);

            var processes = Process.GetProcesses();
            // The totals are long because each size is a 64-bit byte count, and a sum over many
            // processes can pass the int range.
            long workingSet = 0, pagedSystemMemory = 0, pagedMemory = 0, privateMemory = 0;

            foreach (var process in processes)
            {
                // A process that throws while being read, such as one that has exited, is skipped.
                // Any sizes already added for that process before the throw stay in the totals.
                try
                {
                    workingSet += process.WorkingSet64;
                    pagedSystemMemory += process.PagedSystemMemorySize64;
                    pagedMemory += process.PagedMemorySize64;
                    privateMemory += process.PrivateMemorySize64;
                }
                catch
                {
                }
            }

            // The four totals are recorded in this order. The private total comes before the paged
            // total, even though they were summed the other way round.
            weuxms.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 58692), wxfbbf.ohecwr(628)), workingSet);
            weuxms.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 58452), wxfbbf.ohecwr(629)), pagedSystemMemory);
            weuxms.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 57687), wxfbbf.ohecwr(630)), privateMemory);
            weuxms.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 60170), wxfbbf.ohecwr(631)), pagedMemory);
        }
    }
}
