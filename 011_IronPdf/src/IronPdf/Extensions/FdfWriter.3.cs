/*
 * Keeps form field values in a tree of nested Hashtables and writes that tree to a stream as an
 * FDF document. Each field name is split into segments by ubenwe, where every segment but the last
 * selects a child table and the last holds the value. SetField, GetField and RemoveField walk the
 * shared fields table, and the SetFields overloads copy values read from a reader into it. WriteTo
 * hands the whole object to the nested Writer, which turns the tree into nested dictionaries and
 * writes them out together with the optional File value.
 */
namespace IronPdf.Extensions
{
    internal partial class FdfWriter
    {        
        #region Constructors, Destructors, Operators

        public FdfWriter()
        {
        }       
        #endregion

        #region Methods
        /// <summary>
        /// Walks the segments of the name from the fields root. A missing middle segment gets a new
        /// empty child table, so setting a two-segment name such as x then y on an empty tree
        /// creates fields[x] as a table and stores the value under y. The walk stops without a
        /// change if a middle segment already holds a value, or if the last segment names an
        /// existing group. A last segment that already holds a value is overwritten.
        /// </summary>
        internal bool SetField(
            string field, 
            ubeohl value)
        {
            System.Collections.Hashtable hashtable = fields;
            ubenwe tokenizer = new ubenwe(field, ubepdf.movqyv("\0", 63044));
            // A name that yields no segments changes nothing.
            if (!tokenizer.yhn())
            {
                return ubepde.sqfaer(0) != 0;
            }
            while (true)
            {
                string text = tokenizer.yho();
                object obj = hashtable[text];
                if (tokenizer.yhn())
                {
                    if (obj == null)
                    {
                        obj = new System.Collections.Hashtable();
                        hashtable[text] = obj;
                        hashtable = (System.Collections.Hashtable)obj;
                        continue;
                    }
                    if (!(obj is System.Collections.Hashtable))
                    {
                        return ubepde.sqfaer(0) != 0;
                    }
                    hashtable = (System.Collections.Hashtable)obj;
                }
                else
                {
                    if (!(obj is System.Collections.Hashtable))
                    {
                        hashtable[text] = value;
                        return ubepde.sqfaer(1) != 0;
                    }
                    return ubepde.sqfaer(0) != 0;
                }
            }
        }
        
        /// <summary>
        /// Reads a value with the same walk as SetField, but never creates tables. It returns null
        /// for an empty name, a missing segment, a value found in a middle position, or a name that
        /// ends on a group.
        /// </summary>
        public string GetField(string field)
        {
            System.Collections.Hashtable hashtable = fields;
            ubenwe tokenizer = new ubenwe(field, ubepdf.movqyv("\0", 61466));
            if (!tokenizer.yhn())
            {
                return null;
            }
            while (true)
            {
                string text = tokenizer.yho();
                object obj = hashtable[text];
                if (obj == null)
                {
                    return null;
                }
                if (tokenizer.yhn())
                {
                    if (!(obj is System.Collections.Hashtable))
                    {
                        return null;
                    }
                    hashtable = (System.Collections.Hashtable)obj;
                    continue;
                }
                if (obj is System.Collections.Hashtable)
                {
                    return null;
                }
                // Values for which qdjmxb() reports true are read back as ubeoir through yxb(),
                // which is the type SetFieldAsString stores. Any other value is passed through
                // ubeohg.bbwtpe as its ToString() text.
                if (((ubeohl)obj).qdjmxb())
                {
                    return ((ubeoir)obj).yxb();
                }
                return ubeohg.bbwtpe(obj.ToString());
            }
        }
        
        /// <summary>
        /// Builds a new table on each call and leaves it to mqgiec to fill from fields, starting
        /// with an empty prefix, so callers never receive the internal tree.
        /// </summary>
        public System.Collections.Hashtable GetFields()
        {
            System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
            mqgiec(hashtable, fields, string.Empty);
            return hashtable;
        }
        
        /// <summary>
        /// Removes one value and then prunes any parent groups left empty. The path is recorded in
        /// the list as alternating table and key entries, so the pruning can go back up without
        /// walking the tree again.
        /// </summary>
        public bool RemoveField(string field)
        {
            System.Collections.Hashtable hashtable = fields;
            ubenwe tokenizer = new ubenwe(field, ubepdf.movqyv("\0", 61723));
            if (!tokenizer.yhn())
            {
                return ubepde.sqfaer(0) != 0;
            }
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            while (true)
            {
                string text = tokenizer.yho();
                object obj = hashtable[text];
                if (obj == null)
                {
                    return ubepde.sqfaer(0) != 0;
                }
                // The table is stored before its key, which is the order the reverse loop relies
                // on when it casts one entry and reads the next.
                arrayList.Add(hashtable);
                arrayList.Add(text);
                if (tokenizer.yhn())
                {
                    if (!(obj is System.Collections.Hashtable))
                    {
                        return ubepde.sqfaer(0) != 0;
                    }
                    hashtable = (System.Collections.Hashtable)obj;
                    continue;
                }
                if (obj is System.Collections.Hashtable)
                {
                    return ubepde.sqfaer(0) != 0;
                }
                break;
            }
            // Walks back from the deepest recorded pair, removing each key and stopping at the
            // first table that still holds entries. With x then y as the only field, removing it
            // deletes y and then x, which leaves fields empty.
            for (int i = arrayList.Count - ubepde.sqfaer(2); i >= ubepde.sqfaer(0); i -= ubepde.sqfaer(2))
            {
                hashtable = (System.Collections.Hashtable)arrayList[i];
                string text = (string)arrayList[i + ubepde.sqfaer(1)];
                hashtable.Remove(text);
                if (hashtable.Count > ubepde.sqfaer(0))
                {
                    break;
                }
            }
            return ubepde.sqfaer(1) != 0;
        }
        
        /// <summary>
        /// Stored as is, so CalculateFields later writes it under gsbdti instead of gsbepq.
        /// </summary>
        public bool SetFieldAsAction(
            string field,
            ubeofn action)
        {
            return SetField(field, (ubeohl)action);
        }                                     
        
        public bool SetFieldAsName(
            string field,
            string value)
        {
            return SetField(field, (ubeohl)new ubeohg(value));
        }
                                                                    
        
        public bool SetFieldAsString(
            string field,
            string value)
        {
            return SetField(field, (ubeohl)new ubeoir(value, ubepdf.movqyv("\0", 63452)));
        }
        
        /// <summary>
        /// Copies every entry of reader.dmgcrh by name. The gsbepq value is set first and the
        /// gsbdti value second, so the gsbdti value replaces the other when a field has both. These
        /// are the two keys CalculateFields writes leaves under.
        /// </summary>
        public void SetFields(
            ubeoeo reader)
        {
            foreach (System.Collections.DictionaryEntry dictionaryEntry in reader.dmgcrh)
            {
                string key = (string)dictionaryEntry.Key;
                ubeogj dictionary = (ubeogj)dictionaryEntry.Value;
                ubeohl value = dictionary.ytu(ubeohg.gsbepq);
                if (value != null)
                {
                    SetField(key, value);
                }
                value = dictionary.ytu(ubeohg.gsbdti);
                if (value != null)
                {
                    SetField(key, value);
                }
            }
        }
                                     
        public void SetFields(
            ubeoib reader)
        {
            SetFields(reader.jetgok);
        }                            
        
        /// <summary>
        /// Each call builds a new Writer. Its constructor writes the header, and WriteFdf writes
        /// the body and then disposes nhcwsu.
        /// </summary>
        public void WriteTo(
            System.IO.Stream stream)
        {
            Writer writer = new Writer(stream, this);
            writer.WriteFdf();
        }
        #endregion
        
        #region  Properties
        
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
        #endregion

        #region  Fields
        
        /// <summary>
        /// Root of the field tree, shared with Writer through fdf.fields. Values are either child
        /// Hashtables (groups) or ubeohl objects (leaves).
        /// </summary>
        private readonly System.Collections.Hashtable fields = new System.Collections.Hashtable();
        
        /// <summary>
        /// Written to the output only when it is not null.
        /// </summary>
        private string file;
        
        private static readonly byte[] HeaderFdf = ubenxj.yiu(ubepdf.movqyv("\0", 61479));
        #endregion
        #region  Other

        internal class Writer : ubeoiz
        {
            #region Constructors, Destructors, Operators

            /// <summary>
            /// The header bytes go to nhcwsu here, before nhcwzt is set, so they precede everything
            /// WriteFdf produces.
            /// </summary>
            internal Writer(
                System.IO.Stream stream, 
                FdfWriter fdfWriter) : base(new ubeogk(), stream)
            {
                fdf = fdfWriter;
                nhcwsu.Write(FdfWriter.HeaderFdf, ubepde.sqfaer(0), FdfWriter.HeaderFdf.Length);
                nhcwzt = new ubeoiz.ydismx(this);
            }
            #endregion

            #region  Fields

            private readonly FdfWriter fdf;
            #endregion

            #region  Methods

            /// <summary>
            /// Turns one level of the tree into an array with one dictionary per entry, and each
            /// dictionary holds the key under gsbene. A child table becomes a recursive array under
            /// gsbeep, a ubeofn goes under gsbdti, and every other value goes under gsbepq.
            /// </summary>
            internal ubeofq CalculateFields(
                System.Collections.Hashtable map)
            {
                ubeofq array = new ubeofq();
                foreach (System.Collections.DictionaryEntry entry in map)
                {
                    string text = (string)entry.Key;
                    object obj = entry.Value;
                    ubeogj dictionary = new ubeogj();
                    dictionary.clymhn(ubeohg.gsbene, (ubeohl)new ubeoir(text, ubepdf.movqyv("\0", 59264)));
                    if (obj is System.Collections.Hashtable)
                    {
                        dictionary.clymhn(ubeohg.gsbeep, (ubeohl)CalculateFields((System.Collections.Hashtable)obj));
                    }
                    else if (obj is ubeofn)
                    {
                        dictionary.clymhn(ubeohg.gsbdti, (ubeohl)(ubeofn)obj);
                    }
                    else
                    {
                        dictionary.clymhn(ubeohg.gsbepq, (ubeohl)obj);
                    }
                    array.hpjgde((ubeohl)dictionary);
                }
                return array;
            }              
            
            /// <summary>
            /// Nests the field array, and the file when it is set, inside a dictionary placed under
            /// gsbeap of a catalog. ohcdqm writes the catalog and returns the reference that the
            /// trailer points to.
            /// </summary>
            internal void WriteFdf()
            {
                ubeogj fdfDictionary = new ubeogj();
                fdfDictionary.clymhn(ubeohg.gsbeas, (ubeohl)this.CalculateFields(fdf.fields));
                if (fdf.file != null)
                {
                    fdfDictionary.clymhn(ubeohg.gsbeal, (ubeohl)new ubeoir(fdf.file, ubepdf.movqyv("\0", 61475)));
                }
                ubeogj catalog = new ubeogj();
                catalog.clymhn(ubeohg.gsbeap, (ubeohl)fdfDictionary);
                ubeoha reference = this.ohcdqm(catalog).miqbvs;
                // These bytes must come after the catalog object and before the trailer dictionary
                // that wmtvxk writes.
                byte[] bytes = ubenxj.yiu(ubepdf.movqyv("\0", 63170));
                nhcwsu.Write(bytes, ubepde.sqfaer(0), bytes.Length);
                ubeogj trailer = new ubeogj();
                trailer.clymhn(ubeohg.gsbelc, (ubeohl)reference);
                trailer.wmtvxk(null, nhcwsu);
                bytes = ubenxj.yiu(ubepdf.movqyv("\0", 62141));
                nhcwsu.Write(bytes, ubepde.sqfaer(0), bytes.Length);
                // Once nhcwsu is disposed, this Writer cannot write again.
                nhcwsu.Dispose();
            }
            #endregion
        }
        #endregion
    }
}
