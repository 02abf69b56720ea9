/*
 * Builds an entry whose data comes from a wxezik helper. ucqhxl stores two byte arrays and a text,
 * then ucqhxm passes them, along with the given source, parts and arguments, to a wxezik and
 * writes its results into the base entry. The format stored under hkrunz chooses what is written:
 * hkrtuy writes the joined part bytes and the fywehm output, while any other format writes only
 * the fywehn output. Each nested subclass fixes the kind, format and hkruub, so callers pick a
 * subclass, call ucqhxl, then call ucqhxm.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class wxeziy : wxeziz
    {
        /// <summary>
        /// Set only by ucqhxl; until then the label and both arrays are null, and ucqhxm passes
        /// those nulls to fywehv.
        /// </summary>
        private string label;

        private byte[] primaryData;

        private byte[] secondaryData;

        /// <summary>
        /// Set by each nested subclass constructor and passed to every wxezik that ucqhxm builds.
        /// </summary>
        protected string hkruub;

        protected string hkrttw;

        protected wxezik hkruuc;

        protected wxeziy(wxezhv kind, wxezhv format) : base(kind, format)
        {
        }

        public void ucqhxl(byte[] primary, byte[] secondary, string text)
        {
            this.primaryData = primary;
            this.secondaryData = secondary;
            this.label = text;
        }

        public void ucqhxm(wxewta source, wxeweg[] parts, object[] arguments)
        {
            // The last argument is true only when the stored format is hkrtux.
            this.hkruuc = new wxezik(source, parts, arguments, this.hkruub, wxezhv.hkrtux.Equals(base.vurwod(wxezhv.hkrunz)));
            wxezik wxezik = this.hkruuc;
            byte[] array = this.primaryData;
            byte[] array2 = this.secondaryData;
            string text = this.label;
            wxezik.fywehv(array, array2, text);
            if (wxezhv.hkrtuy.Equals(base.vurwod(wxezhv.hkrunz)))
            {
                MemoryStream memoryStream = new MemoryStream();
                // Concatenates the bytes of every part in array order into one buffer, which is
                // stored through mndirq.
                for (int i = wxfbbf.ohecwr(0); i < parts.Length; i += wxfbbf.ohecwr(1))
                {
                    byte[] array3 = parts[i].sqttcx();
                    memoryStream.Write(array3, wxfbbf.ohecwr(0), array3.Length);
                }
                this.mndirq = memoryStream.ToArray();
                this.mndirs = this.hkruuc.fywehm();
            }
            else
            {
                this.mndirs = this.hkruuc.fywehn();
            }
            // When this result is null, the hkruho entry is left untouched.
            this.hkrttw = wxezik.fyweht(this.hkruuc.urtojj).adygjn(wxfbbi.ohecxb(string.Empty, 58353));
            if (this.hkrttw != null)
            {
                base.vurwou(wxezhv.hkruho, new wxezjg(this.hkrttw, wxfbbi.ohecxb(string.Empty, 60862)));
            }
            // Builds a second wxezik from the same inputs and loads it with the same data, so
            // uylkpd and uylkpe afterwards work on this instance rather than on the one whose
            // output was already stored.
            this.hkruuc = new wxezik(source, parts, arguments, this.hkruub, wxezhv.hkrtux.Equals(base.vurwod(wxezhv.hkrunz)));
            this.hkruuc.fywehv(this.primaryData, this.secondaryData, this.label);
        }

        /// <summary>
        /// Hides the base class's set-only Name; it returns null until ucqhxm has run.
        /// </summary>
        public string Name
        {
            get
            {
                return this.hkrttw;
            }
        }

        public wxezik uylkpd
        {
            get
            {
                return this.hkruuc;
            }
        }

        public byte[] uylkpe
        {
            get
            {
                // Uses the same format test as ucqhxm, so it yields the same kind of output that
                // was written to mndirs, computed again from the current hkruuc.
                return (!wxezhv.hkrtuy.Equals(base.vurwod(wxezhv.hkrunz))) ? this.hkruuc.fywehn() : this.hkruuc.fywehm();
            }
        }

        public class ywxlaj : wxeziy
        {
            /// <summary>
            /// Format hkrtuy sends ucqhxm down the branch that concatenates the parts.
            /// </summary>
            public ywxlaj() : base(wxezhv.hkrtuz, wxezhv.hkrtuy)
            {
                this.hkruub = wxfbbi.ohecxb(string.Empty, 63488);
                base.vurwou(wxezhv.hkrulb, new wxezhy(wxfbbf.ohecwr(4213)));
            }
        }

        public class ywxlak : wxeziy
        {
            /// <summary>
            /// Format hkrtux makes ucqhxm pass true to wxezik and store only the fywehn output.
            /// </summary>
            public ywxlak() : base(wxezhv.hkrtva, wxezhv.hkrtux)
            {
                this.hkruub = wxfbbi.ohecxb(string.Empty, 58215);
            }
        }

        public class ywxlal : wxeziy
        {
            /// <summary>
            /// Format hkrtuu matches neither format test, so the wxezik flag is false and only the
            /// fywehn output is stored.
            /// </summary>
            public ywxlal() : base(wxezhv.hkruqw, wxezhv.hkrtuu)
            {
                this.hkruub = wxfbbi.ohecxb(string.Empty, 58599);
                base.vurwou(wxezhv.hkrulb, new wxezhy(wxfbbf.ohecwr(1527)));
            }
        }
    }
}
