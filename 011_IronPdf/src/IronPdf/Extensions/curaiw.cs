/*
 * Records, per string key, the text of references produced when values are written into the shared
 * curako context, and gives those texts back on lookup. The stream methods build a curaip from the
 * content and apply the optional settings. They then call ysfxyp with the context, register the
 * stream through dcxpkl().wniepp and keep the text of the result. Object values go through curain
 * and curagb values through curajw instead, and plain strings are stored as given.
 */
namespace IronPdf.Extensions {
    
    internal sealed class curaiw {
        
        private curafb owner;
        
        private readonly System.Collections.Hashtable objectReferences;
        
        private readonly System.Collections.Hashtable streamReferences;
        
        private readonly System.Collections.Hashtable namedStrings;
        
        private readonly System.Collections.Hashtable extraReferences;
        
        private readonly curako context;
        
        public curaiw(curako documentContext, curafb ownerObject) {
            context = documentContext;
            owner = ownerObject;
            streamReferences = new System.Collections.Hashtable();
            objectReferences = new System.Collections.Hashtable();
            extraReferences = new System.Collections.Hashtable();
            namedStrings = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Only the text of nqpyva() is kept, not the curain itself.
        /// </summary>
        public void iohqxv(string key, curaew value) {
            curain reference;
            reference = new curain(context, value);
            objectReferences[key] = reference.nqpyva().ToString();
        }
        
        public bool iohqxw(string key, string content) {
            curaip stream;
            stream = new curaip(content);
            stream.ysfxyp(context);
            // Each stream method calls ysfxyp before handing the stream to wniepp, and a repeated
            // key overwrites the stored text.
            streamReferences[key] = context.dcxpkl().wniepp(stream).ToString();
            // The result comes from curcik.emplcv(1) != 0 and does not depend on the content.
            return curcik.emplcv(1) != 0;
        }
        
        public bool iohqxx(string key, string content, int option) {
            curaip stream;
            stream = new curaip(content);
            // ysfxyg is applied only when option is at least curcik.emplcv(0).
            if ((option >= curcik.emplcv(0))) {
                stream.ysfxyg(option);
            }
            stream.ysfxyp(context);
            streamReferences[key] = context.dcxpkl().wniepp(stream).ToString();
            return curcik.emplcv(1) != 0;
        }
        
        public bool iohqxy(string key, string content, string extra, int option) {
            curaip stream;
            stream = new curaip(content);
            if ((option >= curcik.emplcv(0))) {
                stream.ysfxyg(option);
            }
            // A null or empty extra skips ysfxyk, so the stream is written without it.
            if (!string.IsNullOrEmpty(extra)) {
                stream.ysfxyk(extra);
            }
            stream.ysfxyp(context);
            streamReferences[key] = context.dcxpkl().wniepp(stream).ToString();
            return curcik.emplcv(1) != 0;
        }
        
        public void iohqxz(string key, string value) {
            namedStrings[key] = value;
        }
        
        public bool iohqya(string key, curagb value) {
            curajw entry = new curajw(context, value);
            entry.ysfxyp(context);
            extraReferences[key] = entry.teaghe().ToString();
            return curcik.emplcv(1) != 0;
        }
        
        /// <summary>
        /// A missing key yields a fixed fallback string from curcin.empldf rather than null. iohqyc
        /// and iohqye do the same, each with its own fallback.
        /// </summary>
        public string iohqyb(string key) {
            if (objectReferences.ContainsKey(key)) {
                return ((string)(objectReferences[key]));
            }
            return curcin.empldf("nmpWl8KtLydGq6/I57V9Q44VEDFb7rqPK7V2zCpYDblkXqkuhaQi6GC90C/wyMIkyIFYetvoLh73gPLENx6llIUD4oRf0sSLciltCfdzFVo=", 61513);
        }
        
        public string iohqyc(string key) {
            if (streamReferences.ContainsKey(key)) {
                return ((string)(streamReferences[key]));
            }
            return curcin.empldf("ONvfmx12d11PPMOZ70e3JW5vrJi4XMWoPaWJae9HsxPPTruPzz3R538v5pv2c4vVO+0EwpOgSyyRrfUxVntE+PxnLgJU5/TM", 62990);
        }
        
        /// <summary>
        /// Unlike the other lookups, a missing key here returns null.
        /// </summary>
        public string iohqyd(string key) {
            if (namedStrings.ContainsKey(key)) {
                return ((string)(namedStrings[key]));
            }
            return null;
        }
        
        public string iohqye(string key) {
            if (extraReferences.ContainsKey(key)) {
                return ((string)(extraReferences[key]));
            }
            return curcin.empldf("6Y2XStQHLMN8PWhcNqkPlTa+gjSiP+Hcq8v1OuWkg6FZSaRH++vh3eg1y9ijgX6fbp399Oqx", 58196);
        }
    }
}
