/*
 * Caches pwweqk entries in a dictionary whose string keys are lowercased, so lookups ignore case.
 * Each of the three lookup overloads builds a vbajjo key from its argument and creates and stores
 * an entry on a miss, so repeated calls with equivalent arguments return the same entry. The
 * pwwevv overload also resolves a pwweqc: it reuses the one cached on the reference when that
 * belongs to this pubojn, and otherwise goes through the keyed entry. The handle overload prunes
 * the cache.
 */
namespace IronPdf.Extensions
{
    sealed class pwweqd : pwwequ
    {
        readonly System.Collections.Generic.Dictionary<vbajjo, pwweqk> entries = new System.Collections.Generic.Dictionary<vbajjo, pwweqk>();

        public pwweqd(pwweld document) : base(document)
        {
        }

        public void xpmosi(pwweld.vydppf handle)
        {
            // When the flag is set, only the first entry whose cnpguf has a yymaqo equal to the
            // handle is removed; breaking right after Remove stops the enumeration before it
            // continues over the changed dictionary.
            if (handle.edqexw)
            {
                foreach (var key in entries.Keys)
                {
                    var entry = entries[key];
                    if (entry.cnpguf != null && entry.cnpguf.yymaqo == handle)
                    {
                        entries.Remove(key);
                        break;
                    }
                }
            }

            // Each pass removes one entry with a null cnpguf and then restarts the scan, since a
            // Dictionary cannot be changed while it is enumerated; the loop ends after a pass that
            // removes nothing.
            var removed = true;
            while (removed)
            {
                removed = false;
                foreach (var key in entries.Keys)
                {
                    if (entries[key].cnpguf == null)
                    {
                        entries.Remove(key);
                        removed = true;
                        break;
                    }
                }
            }
        }

        public pwweqc xpmosi(pwwevv reference)
        {
            // A pwweqc cached on the reference is reused only when its fejfyv is this pubojn;
            // otherwise it is cleared and resolved again below.
            if (reference.kwxfja != null)
            {
                if (((pwwelu) reference.kwxfja).fejfyv == pubojn)
                {
                    return reference.kwxfja;
                }

                reference.kwxfja = null;
            }

            var external = reference as pwwewj;
            // References that are not pwwewj skip the dictionary and get a new pwweqc, which is
            // stored back on the reference so the next call can reuse it.
            if (external == null)
            {
                reference.kwxfja = new pwweqc(pubojn, reference);
                return reference.kwxfja;
            }

            var key = new vbajjo(reference);
            pwweqk entry;
            if (!entries.TryGetValue(key, out entry))
            {
                entry = new pwweqk(pubojn, external.hyxkok);
                entries[key] = entry;
            }

            // Within an entry, results are looked up by hyxkom; on a miss a new pwweqc is created
            // and registered under that value, so later calls with the same hyxkom return it.
            var result = entry.poybib(external.hyxkom);
            if (result == null)
            {
                result = new pwweqc(pubojn, entry, external);
                entry.poybib(external.hyxkom, result);
            }

            return result;
        }

        public pwweqk xpmosi(pwwely item)
        {
            var key = new vbajjo(item);
            pwweqk entry;
            if (!entries.TryGetValue(key, out entry))
            {
                entry = new pwweqk(pubojn, ((pwwelu) item).fejfyv);
                entries[key] = entry;
            }

            return entry;
        }

        public pwweqk xpmosi(pwweld document)
        {
            if (document == null)
            {
                // A null document is rejected here, before the vbajjo constructor would read its
                // yymaqo.
                throw new System.ArgumentNullException(pwweyr.bddbwd("", 62071));
            }

            var key = new vbajjo(document);
            pwweqk entry;
            if (!entries.TryGetValue(key, out entry))
            {
                entry = new pwweqk(pubojn, document);
                entries[key] = entry;
            }

            return entry;
        }

        /// <summary>
        /// Key wrapper whose equality and hash come only from the stored string, which each
        /// constructor lowercases, so keys built from differently cased input match.
        /// </summary>
        public class vbajjo
        {
            string key;

            public vbajjo(pwwevv reference)
            {
                key = reference.kwxfjj.ToLowerInvariant();
            }

            public vbajjo(pwwely item)
            {
                var document = ((pwwelu) item).fejfyv;
                key = string.Format(pwweyr.bddbwd("", 58138), document.yymaqo);
                key = key.ToLowerInvariant();
            }

            public vbajjo(pwweld document)
            {
                // For example, a yymaqo that formats as "Doc" gives the key "doc:".
                key = string.Format("{0}:", document.yymaqo);
                key = key.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                var other = obj as vbajjo;
                while (other == null)
                {
                    return pwweyq.fcnweh(0) != 0;
                }

                return key == other.key;
            }

            public override int GetHashCode()
            {
                return key.GetHashCode();
            }

            /// <summary>
            /// The setter stores the value without lowercasing it, and changing the key of an
            /// instance already used in the dictionary changes its hash, so that entry would no
            /// longer be found.
            /// </summary>
            public string ganxup
            {
                get
                {
                    return key;
                }
                set
                {
                    key = value;
                }
            }
        }
    }
}
