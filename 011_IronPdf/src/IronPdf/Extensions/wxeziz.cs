/*
 * Sets up a wxezgy entry of type hkrumx. The constructor records a kind under hkrubz and a format
 * under hkrunz, and each write-only property converts its value into a wxezhy, wxezgf or wxezjg
 * object and stores it under its own key through vurwou. None of these properties has a getter, so
 * stored values can only be read back through the base class.
 */
namespace IronPdf.Extensions
{
    internal class wxeziz : wxezgy
    {
        public wxeziz(wxezhv kind, wxezhv format) : base(wxezhv.hkrumx)
        {
            base.vurwou(wxezhv.hkrubz, kind);
            base.vurwou(wxezhv.hkrunz, format);
        }

        public int[] mndirp
        {
            set
            {
                wxezgf wxezgf = new wxezgf();
                // Wraps each integer in a wxezhy and appends it in input order; a null array
                // throws here before anything is stored.
                for (int i = wxfbbf.ohecwr(0); i < value.Length; i += wxfbbf.ohecwr(1))
                {
                    wxezgf.ygtypz(new wxezhy(value[i]));
                }
                this.vurwou(wxezhv.hkrtww, wxezgf);
            }
        }

        public byte[] mndirq
        {
            set
            {
                base.vurwou(wxezhv.hkrtxk, new wxezjg(value));
            }
        }

        public string mndirr
        {
            set
            {
                // Each string setter wraps its text in a wxezjg together with its own second
                // string argument.
                base.vurwou(wxezhv.hkrtyl, new wxezjg(value, wxfbbi.ohecxb(string.Empty, 59389)));
            }
        }

        public byte[] mndirs
        {
            set
            {
                // The wrapped bytes pass through kgaeej before being stored, whereas mndirq stores
                // its wrapper unchanged.
                base.vurwou(wxezhv.hkrtyn, new wxezjg(value).kgaeej(wxfbbf.ohecwr(1) != 0));
            }
        }

        public wxezgv mndirt
        {
            set
            {
                base.vurwou(wxezhv.hkrugp, value);
            }
        }

        public string mndiru
        {
            set
            {
                base.vurwou(wxezhv.hkrugl, new wxezjg(value, wxfbbi.ohecxb(string.Empty, 61012)));
            }
        }

        public string Name
        {
            set
            {
                // Writes the same hkruho key that wxeziy.ucqhxm fills with the name it derives.
                base.vurwou(wxezhv.hkruho, new wxezjg(value, wxfbbi.ohecxb(string.Empty, 62874)));
            }
        }

        public string mndirv
        {
            set
            {
                base.vurwou(wxezhv.hkrulg, new wxezjg(value, wxfbbi.ohecxb(string.Empty, 61994)));
            }
        }
    }
}
