/*
 * Keeps form field values in a tree of nested Hashtables keyed by name segments, where a Hashtable
 * value is a subtree and any other value is a leaf. SetField, GetField and RemoveField split a
 * dotted-style name with an esytel tokenizer and walk that tree one segment at a time, and
 * GetFields flattens it back into joined names. WriteTo hands the instance to the nested
 * FdfWriter, which reads the shared fields table and optional file name, turns the tree into
 * nested esytoq dictionaries, and writes header, body and trailer to the stream in a fixed order.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class esytmw
    {
        private static readonly byte[] Header = esytfq.qfjegd(esyylf.vnctqi(524195));
        /// <summary>
        /// Root of the field tree; a Hashtable value means a subtree and anything else is a stored
        /// field value.
        /// </summary>
        private readonly Hashtable fields = new Hashtable();
        private string fileName;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        internal class FdfWriter : esytrg
        {
            private readonly esytmw owner;

            /// <summary>
            /// The header bytes go out as soon as the writer exists, so they always precede
            /// anything WriteDocument emits.
            /// </summary>
            internal FdfWriter(Stream stream, esytmw fieldTree)
                : base(new esytor(), stream)
            {
                owner = fieldTree;
                utyqoi = new esytrg.duexmq(this);
                utyqhj.Write(esytmw.Header, esyylg.vnctql(0), esytmw.Header.Length);
            }

            /// <summary>
            /// Recurses in step with the tree: a subtree becomes a nested array under one key, an
            /// esytnu value is stored under another, and every other value is cast to esytps, which
            /// throws InvalidCastException for a value of any other type.
            /// </summary>
            internal esytnx BuildFieldArray(Hashtable fieldTable)
            {
                esytnx array = new esytnx();
                foreach (DictionaryEntry entry in fieldTable)
                {
                    esytoq field = new esytoq();
                    string name = (string)entry.Key;
                    field.qabicz(esytpn.qmiddy, new esytqy(name, esyylf.vnctqi(524127)));
                    object value = entry.Value;
                    if (value is Hashtable)
                    {
                        field.qabicz(esytpn.qmicvj, BuildFieldArray((Hashtable)value));
                    }
                    else if (value is esytnu)
                    {
                        field.qabicz(esytpn.qmickc, (esytnu)value);
                    }
                    else
                    {
                        field.qabicz(esytpn.qmidgk, (esytps)value);
                    }
                    array.kwocpr(field);
                }
                return array;
            }

            /// <summary>
            /// The field array must be built and the catalog written through ftweqg before the
            /// trailer, because the trailer needs the root reference that call returns; the stream
            /// is disposed at the end, so a writer can run this only once.
            /// </summary>
            internal void WriteDocument()
            {
                esytoq fdf = new esytoq();
                fdf.qabicz(esytpn.qmicrm, BuildFieldArray(owner.fields));
                // The file name entry is optional and is left out entirely when no name has been
                // set.
                if (owner.fileName != null)
                {
                    fdf.qabicz(esytpn.qmicrf, new esytqy(owner.fileName, esyylf.vnctqi(524098)));
                }
                esytoq catalog = new esytoq();
                catalog.qabicz(esytpn.qmicrj, fdf);
                esytph root = ftweqg(catalog).orpkcn;
                byte[] bytes = esytfq.qfjegd(esyylf.vnctqi(524149));
                utyqhj.Write(bytes, esyylg.vnctql(0), bytes.Length);
                esytoq trailer = new esytoq();
                trailer.qabicz(esytpn.qmidbw, root);
                trailer.uceyyh(null, utyqhj);
                bytes = esytfq.qfjegd(esyylf.vnctqi(524158));
                utyqhj.Write(bytes, esyylg.vnctql(0), bytes.Length);
                utyqhj.Dispose();
            }
        }

        /// <summary>
        /// Builds each key by appending a separator and the segment to the prefix; at a leaf,
        /// Substring trims the leading part of the joined key before storing, so the key in result
        /// does not start with the separator added at the top level.
        /// </summary>
        internal void FlattenFields(Hashtable result, Hashtable source, string prefix)
        {
            foreach (DictionaryEntry entry in source)
            {
                string name = (string)entry.Key;
                object value = entry.Value;
                if (value is Hashtable)
                {
                    FlattenFields(result, (Hashtable)value, prefix + esyylf.vnctqi(524208) + name);
                }
                else
                {
                    result[(prefix + esyylf.vnctqi(524208) + name).Substring(esyylg.vnctql(2))] = value;
                }
            }
        }

        internal bool SetField(string name, esytps value)
        {
            Hashtable table = fields;
            // An empty name yields no tokens and takes the same failure result as a name that
            // collides with a subtree.
            esytel tokenizer = new esytel(name, esyylf.vnctqi(524210));
            if (!tokenizer.mtrxha())
            {
                return esyylg.vnctql(0) != 0;
            }
            while (true)
            {
                string part = tokenizer.mtrxhb();
                object current = table[part];
                if (!tokenizer.mtrxha())
                {
                    // The last segment may not replace a whole subtree, but an existing leaf is
                    // overwritten.
                    if (current is Hashtable)
                    {
                        return esyylg.vnctql(0) != 0;
                    }
                    table[part] = value;
                    return esyylg.vnctql(2) != 0;
                }
                // Missing intermediate segments are created as empty subtrees, so setting a deep
                // name builds its parents on the way.
                if (current == null)
                {
                    current = new Hashtable();
                    table[part] = current;
                    table = (Hashtable)current;
                    continue;
                }
                // An intermediate segment that already holds a leaf stops the walk and the field
                // is not set.
                if (!(current is Hashtable))
                {
                    break;
                }
                table = (Hashtable)current;
            }
            return esyylg.vnctql(0) != 0;
        }

        public string GetField(string name)
        {
            Hashtable table = fields;
            esytel tokenizer = new esytel(name, esyylf.vnctqi(524220));
            if (!tokenizer.mtrxha())
            {
                return null;
            }
            object value;
            while (true)
            {
                string part = tokenizer.mtrxhb();
                value = table[part];
                // A missing segment, a leaf met before the last segment, or a name ending on a
                // subtree all give null rather than an exception.
                if (value == null)
                {
                    return null;
                }
                if (!tokenizer.mtrxha())
                {
                    break;
                }
                if (!(value is Hashtable))
                {
                    return null;
                }
                table = (Hashtable)value;
            }
            if (value is Hashtable)
            {
                return null;
            }
            // Values whose kjosbw() check passes are read through esytqy.lonbvb(); all others go
            // through their ToString text and esytpn.rurmlk.
            if (((esytps)value).kjosbw())
            {
                return ((esytqy)value).lonbvb();
            }
            return esytpn.rurmlk(value.ToString());
        }

        public Hashtable GetFields()
        {
            Hashtable result = new Hashtable();
            FlattenFields(result, fields, string.Empty);
            return result;
        }

        public bool RemoveField(string name)
        {
            Hashtable table = fields;
            esytel tokenizer = new esytel(name, esyylf.vnctqi(524222));
            if (!tokenizer.mtrxha())
            {
                return esyylg.vnctql(0) != 0;
            }
            // Records each visited table followed by the key used in it, so the cleanup loop can
            // walk back from the deepest level.
            ArrayList path = new ArrayList();
            while (true)
            {
                string part = tokenizer.mtrxhb();
                object value = table[part];
                if (value == null)
                {
                    return esyylg.vnctql(0) != 0;
                }
                path.Add(table);
                path.Add(part);
                if (tokenizer.mtrxha())
                {
                    if (value is Hashtable)
                    {
                        table = (Hashtable)value;
                        continue;
                    }
                    return esyylg.vnctql(0) != 0;
                }
                if (value is Hashtable)
                {
                    return esyylg.vnctql(0) != 0;
                }
                break;
            }
            // Removes the key from the deepest table, then keeps removing the parent's link only
            // while a table has just become empty, so empty subtrees are pruned and a table that
            // still has entries stops the climb.
            for (int index = path.Count - esyylg.vnctql(4); index >= esyylg.vnctql(0); index -= esyylg.vnctql(4))
            {
                table = (Hashtable)path[index];
                string key = (string)path[index + esyylg.vnctql(2)];
                table.Remove(key);
                if (table.Count > esyylg.vnctql(0))
                {
                    break;
                }
            }
            return esyylg.vnctql(2) != 0;
        }

        public bool SetFieldNode(string name, esytnu value)
        {
            return SetField(name, value);
        }

        public bool SetFieldAsName(string name, string value)
        {
            return SetField(name, new esytpn(value));
        }

        public bool SetFieldAsString(string name, string value)
        {
            return SetField(name, new esytqy(value, esyylf.vnctqi(524216)));
        }

        /// <summary>
        /// Each source entry may carry values under two keys; both go to the same name, so when
        /// both exist the second SetField overwrites the first. The SetField results are ignored,
        /// so names that clash with a subtree are skipped silently.
        /// </summary>
        public void ImportFields(esytmv source)
        {
            foreach (DictionaryEntry entry in source.teclkj)
            {
                string name = (string)entry.Key;
                esytoq field = (esytoq)entry.Value;
                esytps value = field.qabici(esytpn.qmidgk);
                if (value != null)
                {
                    SetField(name, value);
                }
                value = field.qabici(esytpn.qmickc);
                if (value != null)
                {
                    SetField(name, value);
                }
            }
        }

        public void ImportFields(esytqi reader)
        {
            wrgehi(reader.sfyaky);
        }

        public void WriteTo(Stream stream)
        {
            FdfWriter writer = new FdfWriter(stream, this);
            writer.WriteDocument();
        }
    }
}
