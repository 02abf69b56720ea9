/*
 * NodeDictionary is a wxezgy subclass whose constructors and write-only properties each store an
 * entry by calling the inherited vurwou with a key from wxezhv. Strings are wrapped in wxezjg,
 * integers in wxezhy, and Parent passes the other NodeDictionary as is. Value and ValueText use
 * the same hkrtul key, and Kind and KindText use the same hkrujf key.
 */
using System.Net.Mime;
using System.CodeDom.Compiler;
using System.Security.Cryptography.X509Certificates;
using System.Web;

namespace IronPdf.Extensions
{
    internal sealed class NodeDictionary : wxezgy
    {
        /// <summary>
        /// The hkrulb entry is set to hkrujf before the parent is handled, and the parent is stored
        /// only when it is non-null.
        /// </summary>
        public NodeDictionary(NodeDictionary parent)
        {
            vurwou(wxezhv.hkrulb, wxezhv.hkrujf);
            if (parent != null)
            {
                Parent = parent;
            }
        }

        /// <summary>
        /// Passing true stores hkrtwx instead of hkrujf under the hkrulb key.
        /// </summary>
        public NodeDictionary(bool useAlternateType)
        {
            if (useAlternateType)
            {
                vurwou(wxezhv.hkrulb, wxezhv.hkrtwx);
            }
            else
            {
                vurwou(wxezhv.hkrulb, wxezhv.hkrujf);
            }
        }

        public NodeDictionary Parent
        {
            set
            {
                vurwou(wxezhv.hkruoh, value);
            }
        }

        public string Label
        {
            set
            {
                vurwou(wxezhv.hkruhi, new wxezjg(value, (string)null));
            }
        }

        public int Value
        {
            set
            {
                vurwou(wxezhv.hkrtul, new wxezhy(value));
            }
        }

        public string ValueText
        {
            set
            {
                // Unlike Label, the wxezjg gets a second argument from wxfbbi.ohecxb rather than
                // null.
                vurwou(wxezhv.hkrtul, new wxezjg(value, wxfbbi.ohecxb("", 57992)));
            }
        }

        public int Kind
        {
            set
            {
                vurwou(wxezhv.hkrujf, new wxezhy(value));
            }
        }

        public string KindText
        {
            set
            {
                vurwou(wxezhv.hkrujf, new wxezjg(value, (string)null));
            }
        }
    }
}
