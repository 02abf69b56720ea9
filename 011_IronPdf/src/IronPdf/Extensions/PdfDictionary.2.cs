/*
 * Models PDF values on top of PdfObject's Data container: names hold raw bytes, dictionaries map
 * string keys to entries that are read back as names, and dates print as text. The dictionary
 * indexer and GetDictionary both reshape whatever object is stored into the type the caller
 * expects, and they hand new entries to the parser's Xref.ReadStream before or after storing them.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class PdfName : PdfObject
    {
        public PdfToken Token;
        internal PdfName(PdfParser parser) : base(parser) => SetValue(new byte[IntResources.Get(0)]);
        internal PdfName(PdfObject source) : base(source)
        {
        }
        public PdfName() => SetValue(new byte[IntResources.Get(0)]);
        public PdfName(byte[] value) => SetValue(value);
        public byte[] PdfNameValue
        {
            get => Data.Value;
            set => Data.Value = value;
        }
    }

    internal sealed class PdfDictionary : PdfObject
    {
        internal PdfDictionary()
        {
        }
        internal PdfDictionary(PdfParser parser) : base(parser)
        {
        }
        internal PdfDictionary(PdfObject source) : base(source)
        {
        }

        [System.Runtime.CompilerServices.IndexerName("Types")]
        public PdfName this[string key]
        {
            get
            {
                var value = Data.GetValue(key);
                // A stored PdfName comes back as is, any other stored object is wrapped in a new
                // PdfName built from it, and a missing key gives null.
                return value as PdfName ?? (value == null ? null : new PdfName(value));
            }
            set
            {
                // Assigning null deletes the key rather than storing a null entry.
                if (value == null)
                {
                    Data.Remove(key);
                    return;
                }
                // The entry goes through Xref.ReadStream before it is stored under the key.
                Parser.Xref.ReadStream(value);
                Data.SetValue(key, value);
            }
        }

        internal static PdfDictionary GetDictionary(PdfObject.PdfDataContainer container)
        {
            var key = container.Owner.Parser.Xref.Stream;
            var value = container.GetValue(key);
            // When the entry is missing, a new dictionary is added under the Xref.Stream key
            // before ReadStream runs, so later calls find it and don't create it again.
            if (value == null)
            {
                var created = new PdfDictionary();
                container.Add(key, created);
                container.Owner.Parser.Xref.ReadStream(created);
                return created;
            }
            // An existing entry of another type is wrapped in a PdfDictionary view built from it.
            if (!(value is PdfDictionary result))
                result = new PdfDictionary(value);
            return result;
        }

        /// <summary>
        /// Uses the same Xref.Stream key as GetDictionary, so a later GetDictionary call creates a
        /// fresh entry.
        /// </summary>
        internal static void RemoveDictionary(PdfObject.PdfDataContainer container) => container.Remove(container.Owner.Parser.Xref.Stream);

        public static void ResetXref(PdfParser source)
        {
            source.Xref = null;
            foreach (var iObject in source.Xref)
                iObject.Xref = null;
        }

        public bool ContainsKey(string key) => Data.ContainsKey(key);
    }

    [System.Diagnostics.DebuggerDisplay("({Value})")]
    internal sealed class PdfDate : PdfItem
    {
        private DateTime _value;
        public PdfDate()
        {
        }
        public PdfDate(string value) => _value = value.ToDate(DateTime.MinValue);
        public PdfDate(DateTime value) => _value = value;
        internal override void WriteTo(PdfWriter output) => output.Write(ToString());
        public override string ToString()
        {
            // The zone text is formatted from the stored DateTime, and then one character in it is
            // swapped for another before it is put into the output string.
            var timeZone = _value.ToString(StringResources.Get(387343)).Replace((char) IntResources.Get(65), (char) IntResources.Get(41));
            return string.Format(StringResources.Get(387339), _value, timeZone);
        }
        public DateTime Value => _value;
    }
}
