/*
 * Keeps form field values in a tree of nested Hashtables keyed by the parts of a separated field
 * name, and writes that tree out as an FDF document. The SetField overloads split a name with
 * SearchTokenizer, create branch tables on the way down and store a PdfObject at the leaf.
 * GetField and RemoveField walk the same path, and GetFields flattens the tree back into full
 * names. SetFields copies values in from an FdfReader or from a PdfReader's AcroFields. WriteTo
 * hands the tree and the optional Content to FieldWriter, which builds the Fields array
 * recursively and writes the header, body object, trailer and closing text in turn.
 */
using System;
using System.Collections;
using System.IO;
#pragma warning disable 618
namespace IronPdf.Extensions
{
    internal sealed class CustomHashtable
    {
        #region public properties
        /// <summary>
        /// Optional; when not null, WriteFields stores it as the File entry of the FDF dictionary.
        /// </summary>
        private string _content;
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        #endregion

        #region private properties
        /// <summary>
        /// Root of the field tree: each value is either a nested Hashtable for a name part with
        /// children or a leaf PdfObject stored by SetField, never both under one key.
        /// </summary>
        private readonly Hashtable _fields = new Hashtable();
        #endregion

        #region private methods

        /// <summary>
        /// Recurses through source, adding the separator and key to prefix at each level, and puts
        /// each leaf into target under its joined name minus the first character, which, with the
        /// empty prefix GetFields passes, comes from the separator placed before the top-level key.
        /// Branch tables are never put into target.
        /// </summary>
        internal void FlattenFields(Hashtable target, Hashtable source, string prefix)
        {
            IDictionaryEnumerator iterator = source.GetEnumerator();
            while (iterator.MoveNext())
            {
                DictionaryEntry entry = (DictionaryEntry)iterator.Current;
                string key = (string)entry.Key;
                object o = entry.Value;
                if (o is Hashtable)
                {
                    FlattenFields(target, (Hashtable)o, prefix + Seraphim.cohesionindex[0xeb4] + key);
                }
                else
                {
                    target[(prefix + Seraphim.cohesionindex[0xeb4] + key).Substring(1)] = o;
                }
            }
        }

        /// <summary>
        /// Creates an empty branch table for each missing intermediate part. Returns false for a
        /// name with no parts, when an intermediate part already holds a leaf, or when the last
        /// part names a branch; otherwise stores the leaf, replacing any earlier one, and returns
        /// true.
        /// </summary>
        internal bool SetField(string name, PdfObject value)
        {
            Hashtable dataHash = _fields;
            SearchTokenizer tokenizer = new SearchTokenizer(name, Seraphim.cohesionindex[0xecf]);
            if (!tokenizer.hasMoreTokens())
            {
                return Convert.ToBoolean(0);
            }
            string token;
            object y;
            while (true)
            {
                token = tokenizer.nextToken();
                y = dataHash[token];
                // Stops before descending on the last part, so token and y still refer to the
                // final slot in dataHash.
                if (!tokenizer.hasMoreTokens())
                {
                    break;
                }
                // A freshly created branch is empty, so every later part of this name also misses
                // and gets its own new branch.
                if (y == null)
                {
                    y = new Hashtable();
                    dataHash[token] = y;
                    dataHash = (Hashtable)y;
                    continue;
                }
                if (!(y is Hashtable))
                {
                    return Convert.ToBoolean(0);
                }
                dataHash = (Hashtable)y;
            }
            if (y is Hashtable)
            {
                return Convert.ToBoolean(0);
            }
            dataHash[token] = value;
            return Convert.ToBoolean(1);
        }


        #endregion

        #region public methods

        /// <summary>
        /// Returns null when the name has no parts, a part is missing, an intermediate part is a
        /// leaf, or the full name ends at a branch. A string leaf comes back as Unicode text; any
        /// other leaf, such as the PdfName that SetField(string, string) stores, goes through
        /// PdfName.DecodeName on its ToString form.
        /// </summary>
        public string GetField(string name)
        {
            Hashtable dataHash = _fields;
            SearchTokenizer tokenizer = new SearchTokenizer(name, Seraphim.cohesionindex[0xeba]);
            if (!tokenizer.hasMoreTokens())
            {
                return null;
            }
            object y;
            while (true)
            {
                string token = tokenizer.nextToken();
                y = dataHash[token];
                if (y == null)
                {
                    return null;
                }
                if (tokenizer.hasMoreTokens())
                {
                    if (!(y is Hashtable))
                    {
                        return null;
                    }
                    dataHash = (Hashtable)y;
                }
                else
                {
                    break;
                }
            }
            if (y is Hashtable)
            {
                return null;
            }
            // The cast relies on every leaf being a PdfObject, which each SetField overload
            // ensures.
            if (((PdfObject)y).IsString())
            {
                return ((PdfString)y).ToUnicodeString();
            }
            return PdfName.DecodeName(y.ToString());
        }

        /// <summary>
        /// Returns a new flat table from full names to leaf objects; the nested tree is left
        /// unchanged.
        /// </summary>
        public Hashtable GetFields()
        {
            Hashtable h = new Hashtable();
            FlattenFields(h, _fields, string.Empty);
            return h;
        }

        /// <summary>
        /// Removes a leaf and then every branch emptied by that removal. Returns false with nothing
        /// changed when the name has no parts, a part is missing, the path runs through a leaf, or
        /// the name ends at a branch.
        /// </summary>
        public bool RemoveField(string name)
        {
            Hashtable dataHash = _fields;
            SearchTokenizer tokenizer = new SearchTokenizer(name, Seraphim.cohesionindex[0xeb0]);
            if (!tokenizer.hasMoreTokens())
            {
                return Convert.ToBoolean(0);
            }
            // Holds table and key pairs along the path, two entries per level, so the cleanup loop
            // can walk back up.
            var history = new System.Collections.ArrayList();
            while (true)
            {
                string token = tokenizer.nextToken();
                object y = dataHash[token];
                if (y == null)
                {
                    return Convert.ToBoolean(0);
                }
                history.Add(dataHash);
                history.Add(token);
                if (!tokenizer.hasMoreTokens())
                {
                    if (y is Hashtable)
                    {
                        return Convert.ToBoolean(0);
                    }
                    break;
                }
                else
                {
                    if (!(y is Hashtable))
                    {
                        return Convert.ToBoolean(0);
                    }
                    dataHash = (Hashtable)y;
                }
            }
            // Works upward from the last pair while tables become empty. Example: with only leaf b
            // under branch a, history is root, a, inner, b; b is removed from inner, inner is then
            // empty, so a is removed from root. The root table itself is kept even when emptied.
            int index = history.Count - 2;
            while (index >= Convert.ToInt32(0))
            {
                dataHash = (Hashtable)history[index];
                string key = (string)history[index + Convert.ToInt32(1)];
                dataHash.Remove(key);
                if (dataHash.Count > Convert.ToInt32(0))
                {
                    break;
                }
                index -= 2;
            }

            return Convert.ToBoolean(1);
        }


        public bool SetField(string name, PdfAction action)
        {
            return SetField(name, (PdfObject)action);
        }

        /// <summary>
        /// Stored as a PdfName, so GetField returns it through PdfName.DecodeName.
        /// </summary>
        public bool SetField(string name, string value)
        {
            return SetField(name, (PdfObject)new PdfName(value));
        }

        /// <summary>
        /// Stored as a PdfString, so GetField returns it through ToUnicodeString.
        /// </summary>
        public bool SetFieldAsString(string name, string value)
        {
            return SetField(name, (PdfObject)new PdfString(value, Seraphim.cohesionindex[0xed8]));
        }

        /// <summary>
        /// Copies each FDF field's Value and then its Action under the same key, so for a field
        /// with both, the action replaces the value.
        /// </summary>
        public void SetFields(FdfReader reader)
        {
            IDictionaryEnumerator iterator = reader.Fields.GetEnumerator();
            while (iterator.MoveNext())
            {
                DictionaryEntry entry = (DictionaryEntry)iterator.Current;
                string key = (string)entry.Key;
                PdfDictionary field = (PdfDictionary)entry.Value;
                PdfObject value = field.Get(PdfName.Value);
                if (value != null)
                {
                    SetField(key, value);
                }
                PdfObject action = field.Get(PdfName.Action);
                if (action == null)
                {
                    continue;
                }
                SetField(key, action);
            }
        }

        /// <summary>
        /// Delegates to the AcroFields overload with the reader's form.
        /// </summary>
        public void SetFields(PdfReader reader)
        {
            SetFields(reader.AcroFields);
        }

        /// <summary>
        /// Reads the merged dictionary of each field's first entry, resolving indirect objects, and
        /// skips fields with no value, no field type, or a signature type. A false result from
        /// SetField, such as a name clashing with an existing branch, is ignored.
        /// </summary>
        public void SetFields(AcroFields acroFields)
        {
            IDictionaryEnumerator iterator = acroFields.Fields.GetEnumerator();
            while (iterator.MoveNext())
            {
                DictionaryEntry entry = (DictionaryEntry)iterator.Current;
                string key = (string)entry.Key;
                PdfDictionary merged = ((AcroFields.Item)entry.Value).GetMerged(Convert.ToInt32(0));
                PdfObject value = PdfReader.GetDirectObject(merged.Get(PdfName.Value));
                if (value == null)
                {
                    continue;
                }
                PdfObject fieldType = PdfReader.GetDirectObject(merged.Get(PdfName.FieldType));
                if (fieldType == null)
                {
                    continue;
                }
                if (PdfName.Signature.Equals(fieldType))
                {
                    continue;
                }
                SetField(key, value);
            }
        }

        /// <summary>
        /// WriteFields disposes the writer's output at the end, so this is the last write through
        /// it.
        /// </summary>
        public void WriteTo(Stream dataOut)
        {
            FieldWriter writer = new FieldWriter(dataOut, this);
            writer.WriteFields();
        }

        #endregion
        /// <summary>
        /// PdfWriter subclass that writes only the owner's field tree as FDF, reading the owner's
        /// private fields directly.
        /// </summary>
        internal class FieldWriter : PdfWriter
        {
            private readonly CustomHashtable owner;

            /// <summary>
            /// Writes HeaderBytes to os before anything else, then gives the writer a new PdfBody
            /// to hold the objects WriteFields adds.
            /// </summary>
            internal FieldWriter(Stream dataOut, CustomHashtable fieldData) : base(new PdfDocument(), dataOut)
            {
                owner = fieldData;
                os.Write(CustomHashtable.HeaderBytes, Convert.ToInt32(0), CustomHashtable.HeaderBytes.Length);
                body = new PdfWriter.PdfBody(this);
            }

            /// <summary>
            /// Turns one level of the tree into an array of field dictionaries titled by their key
            /// part: branches recurse into Kids, PdfAction leaves go under Action, and other leaves
            /// go under Value.
            /// </summary>
            internal PdfArray BuildFieldArray(Hashtable fields)
            {
                PdfArray kids = new PdfArray();
                IDictionaryEnumerator iterator = fields.GetEnumerator();
                while (iterator.MoveNext())
                {
                    DictionaryEntry entry = (DictionaryEntry)iterator.Current;
                    string key = (string)entry.Key;
                    object value = entry.Value;
                    PdfDictionary field = new PdfDictionary();
                    field.Put(PdfName.Title, new PdfString(key, Seraphim.cohesionindex[0xeb8]));
                    if (value is Hashtable)
                    {
                        field.Put(PdfName.Kids, BuildFieldArray((Hashtable)value));
                    }
                    else if (value is PdfAction)
                    {
                        field.Put(PdfName.Action, (PdfAction)value);
                    }
                    else
                    {
                        field.Put(PdfName.Value, (PdfObject)value);
                    }
                    kids.Add(field);
                }
                return kids;
            }

            /// <summary>
            /// The root dictionary is added to the body first so its indirect reference exists;
            /// then a decoded text, the trailer pointing Root at that reference and a closing
            /// decoded text are written, and os is disposed.
            /// </summary>
            internal void WriteFields()
            {
                PdfDictionary fdf = new PdfDictionary();
                fdf.Put(PdfName.Fields, BuildFieldArray(owner._fields));
                if (owner._content != null)
                {
                    fdf.Put(PdfName.File, new PdfString(owner._content, Seraphim.Decode(60532)));
                }
                PdfDictionary root = new PdfDictionary();
                root.Put(PdfName.Fdf, fdf);
                PdfIndirectReference rootReference = AddToBody(root).IndirectReference;
                byte[] bytes = PdfEncodings.ConvertToBytes(Seraphim.Decode(60566));
                os.Write(bytes, Convert.ToInt32(0), bytes.Length);
                PdfDictionary trailer = new PdfDictionary();
                trailer.Put(PdfName.Root, rootReference);
                trailer.ToPdf(null, os);
                bytes = PdfEncodings.ConvertToBytes(Seraphim.Decode(60627));
                os.Write(bytes, Convert.ToInt32(0), bytes.Length);
                os.Dispose();
            }
        }

        #region Constructors
        public CustomHashtable()
        {
        }
        #endregion

        #region Static Fields
        /// <summary>
        /// Header that each FieldWriter writes before any body object.
        /// </summary>
        private static readonly byte[] HeaderBytes = PdfEncodings.ConvertToBytes("MQ0KJSVFT0YNCg==");
        #endregion
    }
}
