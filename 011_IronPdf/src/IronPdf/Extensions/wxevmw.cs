/*
 * Provides a sealed wxevjq<wxevmu> that also implements wxevjp, creates wxevmv instances and maps
 * integers through wxfbbf.ohecwr results.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxevmw : wxevjq<wxevmu>, wxevjp
    {
        /// <summary>
        /// Builds a new wxevmv on every call, so callers never share one through this method.
        /// </summary>
        public wxevjr xpegfc()
        {
            return new wxevmv();
        }

        internal static int xpegfb(int value)
        {
            int key = value;
            // The input is shifted by an offset built from wxfbbf.ohecwr results; shifted values
            // 0, 1, 3, 4, 5 and 7 have their own case, and every other value takes the default.
            switch (key - (~(wxfbbf.ohecwr(876) + wxfbbf.ohecwr(877) << wxfbbf.ohecwr(6)) - wxfbbf.ohecwr(878)))
            {
                case 4: return ~(wxfbbf.ohecwr(879) - wxfbbf.ohecwr(880)) + wxfbbf.ohecwr(881);
                case 3: return ~(wxfbbf.ohecwr(177) << wxfbbf.ohecwr(1));
                case 1: return wxfbbf.ohecwr(76) << wxfbbf.ohecwr(29) >> wxfbbf.ohecwr(29);
                case 5: return (~wxfbbf.ohecwr(882) ^ wxfbbf.ohecwr(883)) + wxfbbf.ohecwr(884);
                case 0: return ~(~-wxfbbf.ohecwr(161) >> wxfbbf.ohecwr(1));
                case 7: return (wxfbbf.ohecwr(885) ^ wxfbbf.ohecwr(886)) + wxfbbf.ohecwr(887) - wxfbbf.ohecwr(888);
                default: return wxfbbf.ohecwr(889) ^ wxfbbf.ohecwr(890);
            }
        }
    }
}
