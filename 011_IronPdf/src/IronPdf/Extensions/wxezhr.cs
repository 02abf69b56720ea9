/*
 * Collects tree nodes into an array stored under hkruil, adding each distinct node's reference
 * once. The Hashtable works as a set of nodes already added. tadfbs exposes that set in no
 * guaranteed order, while the array keeps the order of the adds.
 */
using System.Collections;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class wxezhr : wxezgy, wxezfp
    {
        public static readonly wxezhv hkrtud;
        public static readonly wxezhv hkrtue;
        public static readonly wxezhv hkrtuf;
        public static readonly wxezhv hkrtug;
        internal wxezhp hkrtrr;
        internal Hashtable hkrtuh = new Hashtable();
        internal wxezgf hkrtui = new wxezgf();
        public wxezhr(wxezjo writer) : base(wxezhv.hkruim)
        {
            vurwou(wxezhv.hkruil, hkrtui);
            // The reference comes from writer.blrxxr at construction, and the writer itself is not
            // kept.
            hkrtrr = writer.blrxxr;
        }
        public void smobkx(wxezhq node)
        {
            // A node already present is skipped, so adding the same node twice leaves one
            // reference in the array.
            if (!hkrtuh.ContainsKey(node))
            {
                hkrtui.ygtypz(node.tadfbv);
                // Only the key matters here, and the stored value is null.
                hkrtuh[node] = null;
            }
        }
        public ICollection tadfbs
        {
            get
            {
                return hkrtuh.Keys;
            }
        }
        public wxezia tadfbu
        {
            get
            {
                return this;
            }
        }
        public wxezhp tadfbv
        {
            get
            {
                return hkrtrr;
            }
        }
        public wxezhv tadfbt
        {
            set
            {
                vurwou(wxezhv.hkrujf, value);
            }
        }
    }
}
