/*
 * Keeps form field values in a tree of nested Hashtables keyed by the parts of dot-separated
 * names, and writes that tree to a stream. Setters (kkbusk, kkbusl, kkbusm, or the bulk loaders
 * kkbusn, kkbuso and kkbusp) insert leaves through kkbush. kkbusi reads a single field, GetFields
 * flattens the tree and kkbusj prunes it. kkbusq hands the tree and the optional uvptld string to
 * the nested tyaimg writer, which turns each subtree into an array of dictionaries and emits
 * header bytes, one indirect catalog object, a trailer and closing bytes.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.IO;
    internal sealed class vswoue
    {
        /// <summary>
        /// Root of the name tree: each key is one name part, and each value is either a child
        /// Hashtable or a leaf vswoxa, never both under one key.
        /// </summary>
        private readonly Hashtable fields = new Hashtable();
        private string fileSpec;
        /// <summary>
        /// Written by tyaimg's constructor before any object, so every output stream starts with
        /// these bytes.
        /// </summary>
        private static readonly byte[] header = vswomy.kcgeka(vswqqi.ymnhmw("", 59199));
        public vswoue()
        {
        }

        // recursively put the fields from "source" into the hashtable "target", normalize 
        internal void kkbusg(Hashtable target, Hashtable source, string prefix)
        {
            foreach (DictionaryEntry de in source)
            {
                string n = (string)de.Key;
                object o = de.Value;
                if (o is Hashtable)
                {
                    this.kkbusg(target, (Hashtable)o, prefix + '.' + n);
                } else
                {
                    target[(prefix + '.' + n).Substring(1)] = o;
                }
            }
        }

        /// <summary>
        /// Returns false, changing nothing, when the full name is already a subtree, when a middle
        /// part is a leaf, or when the name yields no parts.
        /// </summary>
        internal bool kkbush(string name, vswoxa value)
        {
            Hashtable ht = this.fields;
            vswolt st = new vswolt(name, ".");
            while (st.allhrs())
            {
                string nm = st.allhrt();
                object o = ht[nm];
                if (!st.allhrs())
                {
                    // the last part, check if an object exists and overwrite it as needed
                    if (o is Hashtable)
                    {
                        return false; // a partial name that already exists
                    }

                    ht[nm] = value;
                    // replace or insert
                    return true;
                }
                // it's a non existing partial name
                if (o == null)
                {
                    o = new Hashtable();
                    ht[nm] = o;
                }
                if (!(o is Hashtable))
                {
                    return false;
                }
                ht = (Hashtable)o;
            }

            return false;
        }

        // get the field value
        public string kkbusi(string name)
        {
            Hashtable ht = this.fields;
            vswolt st = new vswolt(name, ".");
            if (!st.allhrs())
            {
                return null;
            }

            while (true)
            {
                string nm = st.allhrt();
                object o = ht[nm];
                if (o == null)
                {
                    return null;
                }

                if (!st.allhrs())
                {
                    if (o is Hashtable)
                    {
                        return null;
                    }

                    vswoxa pdfObj = (vswoxa)o;
                    // Values passing cpsoqk are read through yjclzc on vswoyg; all others go
                    // through levato on their ToString text.
                    if (pdfObj.cpsoqk())
                    {
                        return ((vswoyg)pdfObj).yjclzc();
                    }

                    return vswowv.levato(o.ToString());
                }
                if (!(o is Hashtable))
                {
                    return null;
                }

                ht = (Hashtable)o;
            }
        }

        //return all the fields in this field, including children fields
        public Hashtable GetFields()
        {
            Hashtable fields = new Hashtable();
            this.kkbusg(fields, this.fields, string.Empty);
            return fields;
        }

        // remove a field and any parents left empty
        public bool kkbusj(string name)
        {
            Hashtable ht = this.fields;
            vswolt st = new vswolt(name, ".");
            if (!st.allhrs())
            {
                return false;
            }

            // Holds (table, key) pairs from root to leaf; for "a.b.c" it is [root, "a", A, "b", B,
            // "c"].
            ArrayList hierarchy = new ArrayList();
            while (true)
            {
                string nm = st.allhrt();
                object o = ht[nm];
                if (o == null)
                {
                    return false;
                }

                hierarchy.Add(ht);
                hierarchy.Add(nm);
                if (st.allhrs())
                {
                    if (o is Hashtable)
                    {
                        ht = (Hashtable)o;
                    } else
                    {
                        return false;
                    }
                } else
                {
                    if (o is Hashtable)
                    {
                        return false;
                    }

                    break;
                }
            }

            // Walks the pairs from the leaf upward: c is removed from B, then b from A only if B
            // became empty, and so on, stopping at the first table that still has entries.
            for (int i = hierarchy.Count - 2; i >= 0; i -= 2)
            {
                ht = (Hashtable)hierarchy[i];
                string key = (string)hierarchy[i + 1];
                ht.Remove(key);
                if (ht.Count > 0)
                {
                    break;
                }
            }

            return true;
        }
        // set a field value

        public bool kkbusk(string name, vswovc value)
        {
            return this.kkbush(name, value);
        }

        // set a field value
        public bool kkbusl(string name, string value)
        {
            return this.kkbush(name, new vswowv(value));
        }

        // set a field value
        public bool kkbusm(string name, string value)
        {
            // Unlike kkbusl, which wraps the text in vswowv, this stores it as a vswoyg built with
            // a second string argument.
            return this.kkbush(name, new vswoyg(value, vswqqi.ymnhmw("", 58353)));
        }

        // set all fields in specified XFDF
        public void kkbusn(vswoud xfdf)
        {
            // Both lookups store under the same name; when both are present the second call
            // replaces the first leaf, so the xmpkdr entry wins.
            foreach (DictionaryEntry de in xfdf.xawbet)
            {
                string name = (string)de.Key;
                vswovy dict = (vswovy)de.Value;
                vswoxa value = dict.pjhwwq(vswowv.xmpkzz);
                if (value != null)
                {
                    this.kkbush(name, value);
                }

                vswoxa field = dict.pjhwwq(vswowv.xmpkdr);
                if (field != null)
                {
                    this.kkbush(name, field);
                }
            }
        }

        public void kkbuso(vswoxq reader)
        {
            this.kkbusp(reader.rbovsm);
        }

        // set all fields in specified FDF
        public void kkbusp(vswota form)
        {
            // Only the first dictionary of each entry (gmeefc(0)) is read.
            foreach (DictionaryEntry de in form.afaetp)
            {
                string name = (string)de.Key;
                vswovy dict = ((vswota.keejry)de.Value).gmeefc(0);
                vswoxa value = vswoxq.atvngz(dict.pjhwwq(vswowv.xmpkzz));
                if (value == null)
                {
                    continue;
                }

                vswoxa ff = vswoxq.atvngz(dict.pjhwwq(vswowv.xmpkmj));
                // An entry is copied only when it has a value and its xmpkmj entry exists and is
                // not xmpkwd.
                if (ff == null || vswowv.xmpkwd.Equals(ff))
                {
                    continue;
                }

                this.kkbush(name, value);
            }
        }

        public void kkbusq(Stream stream)
        {
            // The constructor writes the header and vxamhp writes the rest, so each call produces
            // one complete output.
            vswoue.tyaimg interr = new vswoue.tyaimg(stream, this);
            interr.vxamhp();
        }

        /// <summary>
        /// Written by vxamhp only when not null.
        /// </summary>
        public string uvptld
        {
            get
            {
                return this.fileSpec;
            }

            set
            {
                this.fileSpec = value;
            }
        }

        /// <summary>
        /// Single-use writer: vxamhp ends by disposing gprbvd.
        /// </summary>
        internal class tyaimg : vswoyo
        {
            private readonly vswoue owner;

            internal tyaimg(Stream stream, vswoue writer)
            : base(new vswovz(), stream)
            {
                this.owner = writer;
                this.gprccc = new kpvqer(this);
                this.gprbvd.Write(vswoue.header, 0, vswoue.header.Length);
            }

            /// <summary>
            /// Every map entry becomes a dictionary holding its key string, and the entries are
            /// appended to one array.
            /// </summary>
            internal vswovf vxamho(Hashtable map)
            {
                vswovf newArray = new vswovf();
                foreach (DictionaryEntry entry in map)
                {
                    string key = (string)entry.Key;
                    object value = entry.Value;
                    vswovy dic = new vswovy();
                    dic.pjhwxh(vswowv.xmpkxn, new vswoyg(key, vswqqi.ymnhmw("", 62038)));
                    // Subtrees recurse into a nested array. A vswovc is also a vswoxa (kkbusk
                    // passes one to kkbush), so it must be tested before the fallback branch to
                    // land under xmpkdr and not xmpkzz.
                    if (value is Hashtable)
                    {
                        dic.pjhwxh(
                            vswowv.xmpkoy,
                            this.vxamho((Hashtable)value));
                    } else if (value is vswovc)
                    {
                        dic.pjhwxh(vswowv.xmpkdr, (vswovc)value);
                    } else
                    {
                        dic.pjhwxh(vswowv.xmpkzz, (vswoxa)value);
                    }

                    newArray.nbojwx((vswoxa)dic);
                }

                return newArray;
            }

            internal void vxamhp()
            {
                vswovy fdf = new vswovy();
                fdf.pjhwxh(vswowv.xmpklb, this.vxamho(owner.fields));
                if (owner.fileSpec != null)
                    fdf.pjhwxh(
                        vswowv.xmpkku,
                        new vswoyg(owner.fileSpec, vswqqi.ymnhmw("", 59383)));
                vswovy catalog = new vswovy();
                catalog.pjhwxh(vswowv.xmpkky, fdf);
                // The catalog goes out as an indirect object first, because the trailer below
                // needs its reference.
                vswowp indRef = slqjre(catalog).gbntmq;
                byte[] b = vswomy.kcgeka(vswqqi.ymnhmw("", 57414));
                gprbvd.Write(b, 0, b.Length);
                vswovy trailer = new vswovy();
                trailer
               .pjhwxh(
                    vswowv.xmpkvl,
                    indRef);
                // The trailer is written straight to gprbvd after the bytes between the object and
                // it, then the closing bytes follow.
                trailer.ymtwms(null, gprbvd);
                b = vswomy.kcgeka(vswqqi.ymnhmw("", 60867));
                gprbvd.Write(b, 0, b.Length);
                gprbvd.Dispose();
            }
        }
    }
}
