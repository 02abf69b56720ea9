/*
 * Holds a mutable record of five strings (key, path, title, name and kind) and a byte payload. The
 * copy constructor gives the new entry the same string values but its own clone of the payload
 * array, so changing bytes in one entry's Data leaves the other unchanged. A null payload stays
 * null in the copy.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class EntryInfo
    {
        private string key;
        private string path;
        private string title;
        private string name;
        private string kind;
        private byte[] data;
        public string Key { 
            get{
				return this.key;
            } 
            set
            {
                this.key = value;
            } 
        }
        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
            }
        }
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string Kind
        {
            get
            {
                return this.kind;
            }
            set
            {
                this.kind = value;
            }
        }
        public byte[] Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
        public EntryInfo()
        {
        }
        /// <summary>
        /// Throws ArgumentNullException on a null source. Strings are copied by reference, which is
        /// enough because .NET strings cannot be changed.
        /// </summary>
        public EntryInfo(EntryInfo other)
        {
            if (other is null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("ȦȽȡȬȻ", 57844), wxfbbf.ohecwr(365)));
            }

            this.key = other.Key;
            this.path = other.Path;
            this.title = other.Title;
            this.name = other.Name;
            this.kind = other.Kind;

            // Clone gives a shallow copy of the byte array, which for bytes means fully
            // independent contents.
            if (!(other.Data is null))
            {
                this.data = (Byte[])other.Data.Clone();
            }
        }
    }
}
