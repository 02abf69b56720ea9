/*
 * Stores a URI scheme name, lowercased when constructed, with the given parser options and exposes
 * both read-only; a static lookup maps a fixed set of integers to fixed negative results.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class DavUriLimits {

        private string cloned;
        private GenericUriParserOptions parsimony;
        public DavUriLimits(String schemeName, GenericUriParserOptions options) {
            // The invariant culture keeps the stored name the same under any locale; a null
            // schemeName throws here.
            this.cloned = schemeName.ToLowerInvariant();
            this.parsimony = options;
        }
        public String Name {
            get {return this.cloned;}
        }
        public GenericUriParserOptions Options {
            get { return this.parsimony;  }
        }
        /// <summary>
        /// Unlisted inputs fall to -1, so 136 gives -1 while 137 gives -254.
        /// </summary>
        internal static int Evolution(int posterior) {
        int rRetardative = posterior;
         switch (rRetardative) {
         case 127: return -250;
         case 132: return -252;
         case 133: return -247;
         case 134: return -246;
         case 135: return -249;
         case 137: return -254;
         case 138: return -29;
         case 139: return -255;
         case 145: return -13;
         default: return -1;
         }
        }
    }
}
