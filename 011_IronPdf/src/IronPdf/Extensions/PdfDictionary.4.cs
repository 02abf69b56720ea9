/*
 * Stores lvmtfr values in a Hashtable keyed by lvmtfm names, and itself derives from lvmtfr so it
 * can be nested and written like any other value. Typed getters call Get, which passes the raw
 * entry through lvmtgh.mukimh, and return the value only if its matching qptms check passes,
 * otherwise null. Put is the one writing path that filters values, while PutAll and UpdateExisting
 * copy raw entries from another dictionary.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class PdfDictionary:
        lvmtfr
    {
        /// <summary>
        /// Both constructors run the parameterless one, which replaces this null with an empty
        /// table.
        /// </summary>
        protected internal Hashtable entries = null;
        /// <summary>
        /// Set only by the typed constructor; the IsKnownType methods compare their static field
        /// against it.
        /// </summary>
        private readonly lvmtfm type;

		/// <summary>
		/// These statics are public and not readonly, so reassigning one changes what the matching
		/// IsKnownType method reports for every instance.
		/// </summary>
		public static lvmtfm KnownType1 = lvmtfm.docuex;
		public static lvmtfm KnownType2 = lvmtfm.docuey;

		public static lvmtfm KnownType3 = lvmtfm.docuez;
		public static lvmtfm KnownType4 = lvmtfm.docufa;

		public static lvmtfm KnownType5 = lvmtfm.docufb;
        public PdfDictionary() : base(lvmxrj.dykfqh(30))
        {
			entries = new Hashtable();
        }

        public PdfDictionary(lvmtfm type) : this()
        {
			this.type = type;
			// The type is also stored as an entry under docvdk, so it is serialized and shown by
			// ToString.
			Put(lvmtfm.docvdk, (lvmtfr)this.type);
        }

        public ICollection Keys
        {
            get { return entries.Keys; }
        }

        public int Count
        {
            get { return entries.Count; }
        }

		public bool ContainsKey(lvmtfm key) => entries.ContainsKey((object)key);

		/// <summary>
		/// Returns the stored value without lvmtgh.mukimh, or null for a missing key because
		/// Hashtable indexing returns null rather than throwing.
		/// </summary>
		public lvmtfr GetDirect(lvmtfm key) => (lvmtfr)entries[(object)key];

        public lvmtdw GetAsArray(lvmtfm key)
        {
            lvmtdw result = null;

			lvmtfr value = Get(key);
			if (value != null && value.qptmso())
				result = (lvmtdw)value;

			return result;
        }

        public lvmtdx GetAsBoolean(lvmtfm key)
        {
            lvmtdx result = null;

			lvmtfr value = Get(key);
			if (value != null && value.qptmsp())
				result = (lvmtdx)value;

			return result;
        }

        public PdfDictionary GetAsDictionary(lvmtfm key)
        {
            PdfDictionary result = null;

			lvmtfr value = Get(key);
			if (value != null && value.qptmsq())
				result = (PdfDictionary)value;

			return result;
        }

        public lvmtfg GetAsIndirectReference(lvmtfm key)
        {
            lvmtfg result = null;

			// Uses GetDirect rather than Get, so the stored reference itself is checked and
			// returned.
			lvmtfr value = GetDirect(key);
			if (value != null && value.qptmsr())
				result = (lvmtfg)value;

			return result;
        }

        public lvmtfm GetAsName(lvmtfm key)
        {
            lvmtfm result = null;

			lvmtfr value = Get(key);
			if (value != null && value.qptmss())
				result = (lvmtfm)value;

			return result;
        }

        public lvmtfp GetAsNumber(lvmtfm key)
        {
            lvmtfp result = null;

			lvmtfr value = Get(key);
			if (value != null && value.qptmsu())
				result = (lvmtfp)value;

			return result;
        }

        public lvmtgw GetAsStream(lvmtfm key)
        {
            lvmtgw result = null;

			lvmtfr value = Get(key);
			if (value != null && value.qptmsv())
				result = (lvmtgw)value;

			return result;
        }

        public lvmtgx GetAsString(lvmtfm key)
        {
            lvmtgx result = null;

			lvmtfr value = Get(key);
			if (value != null && value.qptmsw())
				result = (lvmtgx)value;

			return result;
        }

        public lvmtfr Get(lvmtfm key) => lvmtgh.mukimh(GetDirect(key));

        public virtual IDictionaryEnumerator GetEnumerator() => entries.GetEnumerator();

        public bool IsKnownType1() => KnownType1.Equals((object)type);

		public bool IsKnownType2() => KnownType2.Equals((object)type);

		public bool IsKnownType3() => KnownType3.Equals((object)type);
		public bool IsKnownType4() => KnownType4.Equals((object)type);

		public bool IsKnownType5() => KnownType5.Equals((object)type);

        /// <summary>
        /// Copies raw entries without Put's filtering and overwrites keys that are already present.
        /// </summary>
        public void PutAll(PdfDictionary other)
        {
			foreach (object key in other.entries.Keys)
			{
				entries[key] = other.entries[key];
			}
        }

        /// <summary>
        /// Only overwrites keys this dictionary already has, so this {A} updated from {A, B} keeps
        /// just A, now holding other's value.
        /// </summary>
        public void UpdateExisting(PdfDictionary other)
        {
			foreach (object key in other.entries.Keys)
			{
				if (!entries.ContainsKey(key))
					continue;

				entries[key] = other.entries[key];
			}
        }

		public void Put(lvmtfm key, lvmtfr value)
		{
			// A null value, or one whose qptmst check is true, removes the key instead of being
			// stored.
			if (value == null || value.qptmst())
			{
				entries.Remove((object)key);
				return;
			}

			entries[(object)key] = (object)value;
		}

		public void PutIfNotNull(lvmtfm key, lvmtfr value)
		{
			// Null leaves any existing entry in place, whereas Put would remove it.
			if (value == null)
				return;

			Put(key, value);
		}

        public void Remove(lvmtfm key) => entries.Remove((object)key);

		public override void tkivbc(lvmthf amkw, Stream a)
		{
			a.WriteByte((byte)lvmxrj.dykfqh(46));
			a.WriteByte((byte)lvmxrj.dykfqh(46));
			// Hashtable order is unspecified, so entries may not be written in insertion order.
			foreach (object entryKey in entries.Keys)
			{
				lvmtfm key = (lvmtfm)entryKey;
				lvmtfr value = (lvmtfr)entries[(object)key];
				key.tkivbc(amkw, a);
				int kind = value.fijgkj;
				// A separator byte is written between key and value unless the value's kind is one
				// of these four.
				if (kind != lvmxrj.dykfqh(32) && kind != lvmxrj.dykfqh(30) && kind != lvmxrj.dykfqh(8) && kind != lvmxrj.dykfqh(18))
					a.WriteByte((byte)lvmxrj.dykfqh(36));
				value.tkivbc(amkw, a);
			}
			a.WriteByte((byte)lvmxrj.dykfqh(113));
			a.WriteByte((byte)lvmxrj.dykfqh(113));
		}

        public override string ToString()
        {
            return GetDirect(lvmtfm.docvdk) == null ? lvmxri.dykfqh(265155) : lvmxri.dykfqh(265172) + GetDirect(lvmtfm.docvdk);
        }
    }
}
