/*
 * Removes or replaces a value inside the dkweli text of each element that pmnrev.vnjfgn returns.
 * Rebuilt text is written back through kgpfrf, and emptied elements are passed to pmnrev.vnjfgk.
 * kgpfsa and kgpfsc use kgpfsf to detect an empty result and throw vswoes.ocsicb for it only when
 * throwIfMissing is set. kgpfse searches the lines from kgpfsd for a whole word, and kgpfsg casts
 * the result of kgpfsh to a requested type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;




#region file: C738B4C47021E60166AD9793BB338C8DFEC0331BCD8020F239468EBF92823485_0.cs
namespace IronPdf.Extensions {
    internal partial class vswoew:IXPathNavigable {

        public void kgpfsa(string value, bool throwIfMissing) {
            var references = pmnrev.vnjfgn(vswqqi.ymnhmw("", 59250));

            if (kgpfsf(references) && throwIfMissing) {
                throw new Exception(vswoes.ocsicb);
            }

            foreach (vswoem deletingObject in references) {
                // Elements with null dkweli are skipped, so they are never removed or rewritten.
                if (deletingObject.dkweli == null) continue;

                if (deletingObject.dkweli.Equals(value)) {
                    pmnrev.vnjfgk(deletingObject);
                } else if (deletingObject.dkweli.Contains(value)) {
                    string remaining = "";
                    // For "a&b&c" with value "b", the parts a and c are kept, each followed by the
                    // separator string from vswqqi.ymnhmw.
                    foreach (string part in deletingObject.dkweli.Split('&')) {
                        if (!part.Equals(value)) {
                            remaining = remaining + part + vswqqi.ymnhmw("", 61351);
                        }
                    }
                    // Trim strips only leading and trailing whitespace from the joined text.
                    remaining = remaining.Trim();
                    kgpfrf(deletingObject.Name, remaining);
                } else {
                    if (throwIfMissing == false) continue;
                    
                        throw new Exception(vswoes.ocsicb);
                }

                // Any element whose dkweli is null or empty at this point is also handed to
                // vnjfgk.
                if (!string.IsNullOrEmpty(deletingObject.dkweli)) continue;
                pmnrev.vnjfgk(deletingObject);
            }
        }

        /// <summary>
        /// Passes throwIfMissing as false, so elements without a match are skipped and never cause
        /// a throw.
        /// </summary>
        public void kgpfsb(string newValue, string oldValue) {
            kgpfsc(newValue, oldValue, false);
        }

        public void kgpfsc(string newValue, string oldValue, bool throwIfMissing) {
            string newAttributeContent = string.Empty;

            // Neither of these calls returns early, so the replacement loop below still runs.
            if (string.IsNullOrEmpty(newValue)) {
                kgpfrz(oldValue);
            }

            if (string.IsNullOrEmpty(oldValue)) {
                kgpfrv(newValue);
            }

            var eomelist = pmnrev.vnjfgn(vswqqi.ymnhmw("", 60988));
            
            if (kgpfsf(eomelist) && throwIfMissing) {
                throw new Exception(vswoes.ocsicb);
            }
            
            foreach (var eomelement in eomelist) {
                if (eomelement.dkweli == null) {
                    continue; 
                }
                
                if (eomelement.dkweli.Contains(oldValue)) {
                    // Replace substitutes every occurrence of oldValue, not just the first.
                    newAttributeContent = eomelement.dkweli.Replace(oldValue, newValue);

                    kgpfrf(eomelement.Name, newAttributeContent);
                } else {
                    if (throwIfMissing == false) continue;
                    throw new Exception(vswoes.ocsicb);
                }
            }
        }
        #region ExtractedMethods

        public  bool kgpfse(string word) {
            foreach (string line in kgpfsd()) {
                // A null separator splits on whitespace, and matching is exact, so "bar," does not
                // match "bar".
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < words.Length; i++) {
                    if (words[i] == word) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false as soon as one item is yielded, so at most one item is read.
        /// </summary>
        private bool kgpfsf(IEnumerable items)
        {
            foreach (var item in items) {
                return false;
            }

            return true;
        }
        
        public T kgpfsg<T>(vswoes source = null) {
            return (T)kgpfsh(typeof(T), source);
        }
        #endregion
    }
}
#endregion
