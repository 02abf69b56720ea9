/*
 * Keeps form field values in a tree of nested Hashtables and writes that tree to a stream.
 * SetField, GetField and RemoveField take their path from the parts that ctcqlt yields for a name:
 * each non-final part selects an inner Hashtable and the final part selects a leaf value.
 * GetFields flattens the tree back into one single-level table, and SetFields fills the tree from
 * another source. WriteTo gives the shared fields table to the nested Writer, which writes header
 * bytes when it is created and then writes the tree, an optional file entry and a trailer.
 */
namespace IronPdf.Extensions
{
    internal sealed class FormDataWriter
    {
        /// <summary>
        /// Write emits this only when it is not null.
        /// </summary>
        private string file;
        /// <summary>
        /// Walks the tree recursively. Group entries recurse with the joined prefix, and leaf
        /// entries go into target under their full joined path. Substring(1) drops the first
        /// character of that path, which comes from the separator placed in front of the empty
        /// top-level prefix. Inner levels pass the untrimmed prefix, so only one leading character
        /// is ever dropped. Keys must be strings or the cast throws.
        /// </summary>
        internal void Flatten(System.Collections.Hashtable target, System.Collections.Hashtable source, string prefix)
        {
            foreach (System.Collections.DictionaryEntry entry in source)
            {
                string key = (string)entry.Key;
                object value = entry.Value;
                if (value is System.Collections.Hashtable)
                {
                    Flatten(target, (System.Collections.Hashtable)value, prefix + ctcrsw.rxbajm("", 60687) + key);
                }
                else
                {
                    target[(object)(prefix + ctcrsw.rxbajm("", 60687) + key).Substring(1)] = value;
                }
            }
        }
        /// <summary>
        /// Returns false for a name with no parts. It also returns false when a non-final part
        /// already holds a leaf, or when the final part names a group, so a group is never replaced
        /// by a value. Missing inner groups are created along the way, and an existing leaf at the
        /// final part is overwritten.
        /// </summary>
        internal bool SetField(string name, ctcqxa value)
        {
            System.Collections.Hashtable map = fields;
            ctcqlt tokens = new ctcqlt(name, ctcrsw.rxbajm("", 60971));
            if (!tokens.yal())
            {
                return false;
            }
            while (true)
            {
                string part = tokens.yam();
                object entry = map[(object)part];
                // More parts follow, so this part must already be a group or become one.
                if (tokens.yal())
                {
                    if (entry == null)
                    {
                        entry = new System.Collections.Hashtable();
                        map[(object)part] = entry;
                        map = (System.Collections.Hashtable)entry;
                        continue;
                    }
                    if (entry is System.Collections.Hashtable)
                    {
                        map = (System.Collections.Hashtable)entry;
                        continue;
                    }
                    return false;
                }
                if (entry is System.Collections.Hashtable)
                {
                    return false;
                }
                map[(object)part] = (object)value;
                return true;
            }
        }
        /// <summary>
        /// Returns null for a name with no parts, a missing part, a path that runs through a leaf,
        /// or a name that ends at a group. A leaf for which faaqyl is true is read through
        /// ctcqyg.ylk. Any other leaf passes its ToString text through ctcqwv.blbuaz.
        /// </summary>
        public string GetField(string name)
        {
            System.Collections.Hashtable map = fields;
            ctcqlt tokens = new ctcqlt(name, ctcrsw.rxbajm("", 62746));
            if (!tokens.yal())
            {
                return null;
            }
            while (true)
            {
                string part = tokens.yam();
                object entry = map[(object)part];
                if (entry == null)
                {
                    return null;
                }
                if (tokens.yal())
                {
                    if (entry is System.Collections.Hashtable)
                    {
                        map = (System.Collections.Hashtable)entry;
                        continue;
                    }
                    return null;
                }
                if (entry is System.Collections.Hashtable)
                {
                    return null;
                }
                if (((ctcqxa)entry).faaqyl())
                {
                    return ((ctcqyg)entry).ylk();
                }
                return ctcqwv.blbuaz(entry.ToString());
            }
        }
        /// <summary>
        /// The returned table is new, but its values are the same leaf objects held in the tree.
        /// </summary>
        public System.Collections.Hashtable GetFields()
        {
            System.Collections.Hashtable result = new System.Collections.Hashtable();
            Flatten(result, fields, string.Empty);
            return result;
        }
        /// <summary>
        /// Fails under the same path conditions that make GetField return null. Each visited table
        /// is stored in path together with the part used in it, in pairs, so removal can walk back
        /// up afterwards.
        /// </summary>
        public bool RemoveField(string name)
        {
            System.Collections.Hashtable map = fields;
            ctcqlt tokens = new ctcqlt(name, ctcrsw.rxbajm("", 61574));
            if (!tokens.yal())
            {
                return false;
            }
            System.Collections.ArrayList path = new System.Collections.ArrayList();
            while (true)
            {
                string part = tokens.yam();
                object entry = map[(object)part];
                if (entry == null)
                {
                    return false;
                }
                path.Add((object)map);
                path.Add((object)part);
                if (tokens.yal())
                {
                    if (entry is System.Collections.Hashtable)
                    {
                        map = (System.Collections.Hashtable)entry;
                        continue;
                    }
                    return false;
                }
                if (entry is System.Collections.Hashtable)
                {
                    return false;
                }
                break;
            }
            // Walks the pairs from innermost to outermost, removing the key at each level, and
            // stops at the first table that still holds entries, so groups left empty are pruned.
            // Example: with only a→b→leaf stored, removing that leaf empties the a table, and then
            // a is removed from fields. The fields table itself is never dropped.
            for (int index = path.Count - 2; index >= 0; index -= 2)
            {
                map = (System.Collections.Hashtable)path[index];
                string key = (string)path[index + 1];
                map.Remove((object)key);
                if (map.Count > 0)
                {
                    break;
                }
            }
            return true;
        }
        public bool SetField(string name, ctcqvc value)
        {
            // The cast selects the ctcqxa overload, so this method does not call itself.
            return SetField(name, (ctcqxa)value);
        }
        public bool SetFieldAsName(string name, string value)
        {
            return SetField(name, (ctcqxa)new ctcqwv(value));
        }
        public bool SetFieldAsString(string name, string value)
        {
            return SetField(name, (ctcqxa)new ctcqyg(value, ctcrsw.rxbajm("", 61126)));
        }
        /// <summary>
        /// Each entry in reader.norptl needs a string key and a ctcqvy value. When both iptezk and
        /// iptedc are present, the second SetField overwrites the leaf set by the first. Failed
        /// SetField calls are ignored.
        /// </summary>
        public void SetFields(ctcqud reader)
        {
            foreach (System.Collections.DictionaryEntry entry in reader.norptl)
            {
                string name = (string)entry.Key;
                ctcqvy dictionary = (ctcqvy)entry.Value;
                ctcqxa value = dictionary.yjn(ctcqwv.iptezk);
                if (value != null)
                {
                    SetField(name, value);
                }
                value = dictionary.yjn(ctcqwv.iptedc);
                if (value != null)
                {
                    SetField(name, value);
                }
            }
        }
        public void SetFields(ctcqxq source)
        {
            SetFields(source.hhirnc);
        }
        public void WriteTo(System.IO.Stream stream)
        {
            // Creating the Writer already writes the header bytes. Write then emits the rest and
            // disposes bbifex, so each call needs a fresh Writer.
            FormDataWriter.Writer writer = new FormDataWriter.Writer(stream, this);
            writer.Write();
        }
        public string File
        {
            get
            {
                return file;
            }

            set
            {
                file = value;
            }
        }
        private readonly System.Collections.Hashtable fields = new System.Collections.Hashtable();
        public FormDataWriter()
        {
        }
        /// <summary>
        /// Shared by every Writer and written before anything else.
        /// </summary>
        private static readonly byte[] headerBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 60629));

        internal class Writer : ctcqyo
        {
            private readonly FormDataWriter owner;
            internal Writer(System.IO.Stream stream, FormDataWriter owner) : base(new ctcqvz(), stream)
            {
                this.owner = owner;
                bbifex.Write(FormDataWriter.headerBytes, 0, FormDataWriter.headerBytes.Length);
                bbiflw = new ctcqyo.jvmeqe(this);
            }
            /// <summary>
            /// Builds one ctcqvy per entry, named by the key under iptewy. Groups recurse into a
            /// nested list under ipteoj, ctcqvc leaves go under iptedc, and all other leaves go
            /// under iptezk; SetFields reads back these same two leaf keys. Hashtable enumeration
            /// order is unspecified, so the kids need not follow insertion order.
            /// </summary>
            internal ctcqvf CalculateKids(System.Collections.Hashtable map)
            {
                ctcqvf kids = new ctcqvf();
                foreach (System.Collections.DictionaryEntry entry in map)
                {
                    string key = (string)entry.Key;
                    object value = entry.Value;
                    ctcqvy dictionary = new ctcqvy();
                    dictionary.qrhfix(ctcqwv.iptewy, (ctcqxa)new ctcqyg(key, ctcrsw.rxbajm("", 61384)));
                    if (value is System.Collections.Hashtable)
                    {
                        dictionary.qrhfix(ctcqwv.ipteoj, (ctcqxa)CalculateKids((System.Collections.Hashtable)value));
                    }
                    else if (value is ctcqvc)
                    {
                        dictionary.qrhfix(ctcqwv.iptedc, (ctcqxa)(ctcqvc)value);
                    }
                    else
                    {
                        dictionary.qrhfix(ctcqwv.iptezk, (ctcqxa)value);
                    }
                    kids.uputqb((ctcqxa)dictionary);
                }
                return kids;
            }
            /// <summary>
            /// rlymnj(root) supplies the reference that the trailer stores under ipteuw, so it must
            /// run before the trailer is built. The trailer is written between two fixed byte
            /// sequences. bbifex is disposed at the end, so nothing can be written after this call.
            /// </summary>
            internal void Write()
            {
                ctcqvy dictionary = new ctcqvy();
                dictionary.qrhfix(ctcqwv.iptekm, (ctcqxa)CalculateKids(owner.fields));
                if (owner.file != null)
                {
                    dictionary.qrhfix(ctcqwv.iptekf, (ctcqxa)new ctcqyg(owner.file, ctcrsw.rxbajm("", 59121)));
                }
                ctcqvy root = new ctcqvy();
                root.qrhfix(ctcqwv.iptekj, (ctcqxa)dictionary);
                ctcqwp reference = rlymnj(root).oiysvw;
                byte[] bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 61970));
                bbifex.Write(bytes, 0, bytes.Length);
                ctcqvy trailer = new ctcqvy();
                trailer.qrhfix(ctcqwv.ipteuw, (ctcqxa)reference);
                trailer.ueeepe(null, bbifex);
                bytes = ctcqmy.ybh(ctcrsw.rxbajm("", 62666));
                bbifex.Write(bytes, 0, bytes.Length);
                bbifex.Dispose();
            }
        }
    }
}
