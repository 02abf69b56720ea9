/*
 * Builds a wxezjf dictionary from a wxezfk encoding. The encoding's type selects one of three
 * wxezhv names and is also recorded as a number, and then its cxvtkd value and the extra size are
 * applied.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxezhl : wxezjf
    {
        /// <summary>
        /// Passes -1 as the extra size.
        /// </summary>
        public wxezhl(wxezfk pkzvlt) : this(pkzvlt, -1)
        {
        }

        public wxezhl(wxezfk encoding, int extraEncodingSize)
        {
            int encodingType = encoding.cxvtke;
            // Cases are offsets from wxfbbf.ohecwr(1). Offset 1 has no case, so it falls to
            // default along with out-of-range values and throws.
            switch (encodingType - wxfbbf.ohecwr(1))
            {
                case 0:
                    {
                        vurwou(wxezhv.hkrtvf, wxezhv.hkrtzw);
                        break;
                    }

                case 2:
                    {
                        vurwou(wxezhv.hkrtvf, wxezhv.hkrtzx);
                        break;
                    }

                case 3:
                    {
                        vurwou(wxezhv.hkrtvf, wxezhv.hkrtzv);
                        break;
                    }
                default:
                    {
                        // An unsupported type throws wxezhe with the type formatted into the
                        // message, so the constructor never finishes with the name entry missing.
                        throw new wxezhe(
                            string.Format(wxfbbi.ohecxb("", 62817),
                                       encodingType));
                    }
            }

            // The raw type number is stored alongside the name chosen above.
            vurwou(wxezhv.hkruhi, new wxezhy(encodingType));

            // Copies the encoding's cxvtkd into the inherited hkrusx field, then calls xdoydi with
            // the extra size.
            hkrusx = encoding.cxvtkd;
            xdoydi(extraEncodingSize);
        }
    }
}
