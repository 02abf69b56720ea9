/*
 * Builds an in-memory tree of form field values and writes it out as a document whose root
 * dictionary holds an FDF entry with a Fields array and, optionally, an F entry. Callers fill the
 * tree through SetField and its wrappers, or copy values in bulk from an FdfReader, a PdfReader or
 * an AcroFields form. They can also read, remove or list entries. The shared state is the fields
 * table, where nested Hashtables are groups and other values are PdfObject leaves, plus the
 * optional file string. WriteTo creates a FdfOutputWriter, which writes the header on
 * construction, then converts the tree to field dictionaries, writes the trailer and disposes the
 * output stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    /// <Summary>A class for handling pdfs</Summary>
    internal sealed partial class FdfWriter
    {
        /// <summary>
        /// When this is non-null, WriteFdf adds it under the F key; when it is null, no F entry is
        /// written.
        /// </summary>
        public string File
        {
            get { return file; }
            set { file = value; }
        }

        public
        FdfWriter()
        {
        }

        internal class FdfOutputWriter : PdfWriter
        {
            internal
            FdfOutputWriter(Stream output,
                FdfWriter fdfWriter) : base(new Document(),
                output)
            {
                fdf = fdfWriter;
                // The header is written here in the constructor, so it comes before any object
                // that WriteFdf later adds through AddToBody.
                Body = new PdfWriter.PdfBody(this);
                Output.Write(FdfWriter.headerBytes,0,FdfWriter.headerBytes.Length);
            }

            /// <summary>
            /// Recursively turns the tree into an array with one dictionary per entry, each named
            /// by T. A nested table becomes KIDS, a PdfAction becomes A, and anything else is cast
            /// to PdfObject and stored as V. For example, a tree where a holds b with value X gives
            /// [ {T a, KIDS [ {T b, V X} ]} ]. Array order follows Hashtable enumeration, not
            /// insertion order.
            /// </summary>
            internal PdfArray CalculateFieldArray(Hashtable values)
            {
                PdfArray fieldArray=new PdfArray();
                IDictionaryEnumerator enumerator=values.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        DictionaryEntry entry=(DictionaryEntry)enumerator.Current;
                        string key=(string)entry.Key;
                        object value=entry.Value;
                        PdfDictionary fieldDict=new PdfDictionary();
                        fieldDict.Put(PdfName.T,new PdfString(key,
                            StringTable.Lookup("",59279)));
                        if (value is Hashtable) {
                            fieldDict.Put(PdfName.KIDS,CalculateFieldArray((Hashtable)value));
                        } else {
                            if (!(value is PdfAction)) {
                                fieldDict.Put(PdfName.V, (PdfObject)value);
                            } else {
                                fieldDict.Put(PdfName.A, (PdfAction)value);
                            }
                        }
                        fieldArray.Add(fieldDict);
                    }
                }
                finally {
                    IDisposable disposable=enumerator as IDisposable;
                    if (disposable != null) {
                        disposable.Dispose();
                    }
                }

                return fieldArray;
            }

            internal void
            WriteFdf()
            {
                // The steps run in a fixed order: the field dictionary is added to the body first,
                // so its indirect reference exists before the trailer's ROOT points at it.
                PdfDictionary dic=new PdfDictionary();
                dic.Put(PdfName.FIELDS,
                    CalculateFieldArray(fdf.fields));
                if (fdf.file != null) {
                    dic.Put(PdfName.F,new PdfString(fdf.file,
                        StringTable.Lookup("",60566)));
                }

                PdfDictionary fdfDict=new PdfDictionary();
                fdfDict.Put(PdfName.FDF,dic);
                PdfIndirectReference root=AddToBody(fdfDict).IndirectReference;
                byte[] buffer=Encodings.GetIsoBytes(StringTable.Lookup("",57868));
                Output.Write(buffer,0,buffer.Length);
                PdfDictionary trailer=new PdfDictionary();
                trailer.Put(PdfName.ROOT,root);
                trailer.ToPdf(null,Output);
                buffer=Encodings.GetIsoBytes(StringTable.Lookup("",61943));
                Output.Write(buffer,0,buffer.Length);
                // The caller's stream is disposed here, so after WriteTo it can no longer be used,
                // and each FdfOutputWriter writes only once.
                Output.Dispose();
            }

            private readonly FdfWriter fdf;
        }

        /// <Summary>Add field values</Summary>
        public void
        SetFields(FdfReader reader)
        {
            // Both V and A are passed to SetField under the same name. When a field has both, the
            // A value replaces the V value that was stored just before it.
            IDictionaryEnumerator enumerator=reader.Fields.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    DictionaryEntry entry=(DictionaryEntry)enumerator.Current;
                    string name=(string)entry.Key;
                    PdfDictionary dict=(PdfDictionary)entry.Value;
                    PdfObject value=dict.Get(PdfName.V);
                    if (value!=null) {
                        SetField(name,value);
                    }
                    value=dict.Get(PdfName.A);
                    if (value!=null) {
                        SetField(name,value);
                    }
                }
            }
            finally {
                IDisposable disposable=enumerator as IDisposable;
                if (disposable!=null) disposable.Dispose();
            }
        }

        /// <Summary>Sets the field values from the form of a document</Summary>
        public void
        SetFields(PdfReader reader)
        {
            SetFields(reader.AcroFields);
        }

        /// <Summary>Sets the field values from a form</Summary>
        public void
        SetFields(AcroFields form)
        {
            IDictionaryEnumerator enumerator=form.Fields.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var entry=(DictionaryEntry)enumerator.Current;
                    string name=(string)entry.Key;
                    // Only the first merged widget dictionary is read, and GetPdfObject resolves
                    // indirect references before the checks.
                    var merged=((AcroFields.Item)entry.Value).GetMerged(0);
                    PdfObject value=PdfReader.GetPdfObject(merged.Get(PdfName.V));
                    if (value!=null)
                    {
                        PdfObject fieldType=PdfReader.GetPdfObject(merged.Get(PdfName.FT));

                        // Fields with no value are dropped. So are fields with no FT entry and
                        // signature fields.
                        if (fieldType == null || PdfName.SIG.Equals(fieldType))
                            continue;

                        SetField(name, value);
                    }
                }
            }
            finally
            {
                IDisposable disposable=enumerator as IDisposable;
                if (disposable!=null) disposable.Dispose();
            }
        }

        /// <Summary>Saves the modified document to the given stream</Summary>
        public void
        WriteTo(Stream output)
        {
            var writer=new FdfOutputWriter(output,this);
            writer.WriteFdf();
        }

        /// <Summary>Removes the field</Summary>
        public bool
        RemoveField(string field)
        {
            // Walks the path one segment at a time and records each (table, key) pair in history.
            // Removal then goes from the leaf upward, dropping each table that became empty, and
            // stops at the first table that still has entries. For example, if b is the only child
            // of a, removing a then b also removes a from the root. Returns false for an empty
            // path, a missing segment, a path through a leaf, or a path that ends on a group.
            Hashtable map=fields;
            var tokenizer=
                new StringTokenizer(field,
                    StringTable.Lookup("",63632));
            if (!tokenizer.HasMoreTokens())
                return false;
            ArrayList history=new ArrayList();
            while (true)
            {
                string token=tokenizer.NextToken();
                object value=map[token];
                if (value==null)
                    return false;
                history.Add(map);
                history.Add(token);
                if (tokenizer.HasMoreTokens())
                {
                    if (!(value is Hashtable))
                        return false;
                    map=(Hashtable)value;
                    continue;
                }

                if (value is Hashtable) 
                    return false;

                for (int index=history.Count-2; index>=0; index-=2)
                {
                    map=(Hashtable)history[index];
                    string key=(string)history[index+1];
                    map.Remove(key);
                    if (map.Count>0)
                        break;
                }

                return true;
            }
        }

        /// <summary>
        /// Stores the action as the leaf, so CalculateFieldArray writes it under A rather than V.
        /// </summary>
        public bool
        SetFieldAsAction(string field,PdfAction action)
        {
            return SetField(field,action);
        }

        public bool
        SetFieldAsName(string field,string value)
        {
            // The value is stored as a PdfName, so GetField later returns it through
            // PdfName.DecodeName.
            return SetField(field,new PdfName(value));
        }

        public bool
        SetFieldAsString(string field,string value)
        {
            return
                SetField(field,
                    new PdfString(value,StringTable.Lookup("",60287)));
        }

        /// <summary>
        /// Uses the same walk as RemoveField. String leaves come back through ToUnicodeString, and
        /// any other leaf comes back through PdfName.DecodeName of its ToString form. Returns null
        /// for a missing path, a group, or an empty path.
        /// </summary>
        public string
        GetField(string field)
        {
            Hashtable map=fields;
            var tokenizer=
                new StringTokenizer(field,
                    StringTable.Lookup("",59169));
            while (tokenizer.HasMoreTokens())
            {
                string token=tokenizer.NextToken();
                object value=map[token];
                if (value==null)
                    return null;

                if (tokenizer.HasMoreTokens())
                {
                    if (!(value is Hashtable))
                        return null;
                    map=(Hashtable)value;
                    continue;
                }

                if (value is Hashtable)
                    return null;

                if (((PdfObject)value).IsString())
                    return ((PdfString)value).ToUnicodeString();
                else
                    return PdfName.DecodeName(value.ToString());
            }

            return null;
        }

        /// <Summary>Gets all the fields</Summary>
        public Hashtable GetFields()
        {
            // The caller gets a new table built by CollectFields from the root, so adding or
            // removing keys in it does not change the stored tree.
            Hashtable result=new Hashtable();
            CollectFields(result,fields,String.Empty);
            return result;
        }

        /// <summary>
        /// Creates group tables for missing intermediate segments and overwrites an existing leaf
        /// at the end. Returns false if an intermediate segment is a leaf, if the target is a
        /// group, or if the path has no tokens. Once a new group is created, every later segment is
        /// missing, so a call cannot fail after it has changed the tree.
        /// </summary>
        internal bool
        SetField(string field,PdfObject value)
        {
            Hashtable map=fields;
            for (var tokenizer=
                     new StringTokenizer(field,
                         StringTable.Lookup("",60008));
                 tokenizer.HasMoreTokens();) {
                string token=tokenizer.NextToken();
                object existing=map[token];
                if (tokenizer.HasMoreTokens()) {
                    if (existing==null) {
                        existing=new Hashtable();
                        map[token]=existing;
                        map=(Hashtable)existing;
                        continue;
                    }

                    if (!(existing is Hashtable))
                        return false;
                    map=(Hashtable)existing;
                    continue;
                }

                if ((existing is Hashtable)) return false;
                map[token]=value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Root of the field tree: keys are single name segments, and values are either nested
        /// Hashtables for groups or PdfObject leaves.
        /// </summary>
        private readonly Hashtable fields=new Hashtable();
        private string file;
        /// <summary>
        /// Shared by all instances and written once by each FdfOutputWriter constructor.
        /// </summary>
        private static readonly byte[] headerBytes =
            Encodings.GetIsoBytes(StringTable.Lookup("",59428)); 
    }
}
