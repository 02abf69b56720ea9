/*
 * Maps lmbtld keys to lmbtli values in a Hashtable. Most typed getters pass the stored value
 * through lmbtly.mjudkz, check its kind, and return null when it is absent or of another kind. Put
 * deletes a key instead of storing a null value or a value for which erfthw() is true. The typed
 * constructor records a type and also stores it under lmbtld.qauqqn; the IsKnownType checks read
 * the recorded type and ToString reads the stored entry. tdputn writes every entry to a stream, in
 * the Hashtable's unordered enumeration sequence.
 */
using System;
using System.IO;
using System.Collections;

using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{

    internal class PdfDictionary
        : lmbtli
    {
        /// <summary>
        /// tdputn casts every key to lmbtld, so any other key type placed here directly would make
        /// serialization throw.
        /// </summary>
        protected internal Hashtable entries;

        public PdfDictionary()
            : base(lmbyhb.ykscjw(30))
        {
            this.entries = new Hashtable();
        }

        public PdfDictionary(lmbtld type)
            : this()
        {
            this.dictionaryType = type;
            // If type is null, Put stores nothing and dictionaryType stays null.
            this.Put(lmbtld.qauqqn, (lmbtli)dictionaryType);
        }

        public bool Contains(lmbtld key)
        {
            return entries.ContainsKey(key);
        }

        /// <summary>
        /// A missing key yields null, because the Hashtable indexer does not throw.
        /// </summary>
        public lmbtli Get(lmbtld key)
        {
            return (lmbtli)entries[key];
        }

        /// <summary>
        /// Returns null both when the key is absent and when the resolved value fails the erfthr()
        /// check, so callers cannot tell those two cases apart.
        /// </summary>
        public lmbtjn GetAsArray(lmbtld key)
        {
            lmbtli value = this.GetDirectObject(key);
            if (value != null && value.erfthr())
            {
                return (lmbtjn)value;
            }

            return null;
        }

        public lmbtjo GetAsBoolean(lmbtld key)
        {
            lmbtli value = this.GetDirectObject(key);
            if (value != null && value.erfths())
            {
                return (lmbtjo)value;
            }

            return null;
        }

        public PdfDictionary GetAsDict(lmbtld key)
        {
            lmbtli value = this.GetDirectObject(key);
            if (value != null && value.erftht())
            {
                return (PdfDictionary)value;
            }

            return null;
        }

        /// <summary>
        /// Reads the stored value directly and skips lmbtly.mjudkz, unlike the other typed getters.
        /// </summary>
        public lmbtkx GetAsIndirectObject(lmbtld key)
        {
            lmbtli value = this.Get(key);
            if (value != null && value.erfthu())
            {
                return (lmbtkx)value;
            }

            return null;
        }

        public lmbtld GetAsName(lmbtld key)
        {
            lmbtli value = this.GetDirectObject(key);
            if (value != null && value.erfthv())
            {
                return (lmbtld)value;
            }

            return null;
        }

        public lmbtlg GetAsNumber(lmbtld key)
        {
            lmbtli value = this.GetDirectObject(key);
            if (value != null && value.erfthx())
            {
                return (lmbtlg)value;
            }

            return null;
        }

        public lmbtmn GetAsStream(lmbtld key)
        {
            lmbtli value = this.GetDirectObject(key);
            if (value != null && value.erfthy())
            {
                return (lmbtmn)value;
            }

            return null;
        }

        public lmbtmo GetAsString(lmbtld key)
        {
            lmbtli value = this.GetDirectObject(key);
            if (value != null && value.erfthz())
            {
                return (lmbtmo)value;
            }

            return null;
        }

        public lmbtli GetDirectObject(lmbtld key)
        {
            return lmbtly.mjudkz(this.Get(key));
        }

        public virtual IDictionaryEnumerator GetEnumerator()
        {
            return this.entries.GetEnumerator();
        }

        /// <summary>
        /// Compares against dictionaryType, which only the typed constructor sets. Later writes to
        /// the lmbtld.qauqqn entry do not change the result.
        /// </summary>
        public bool IsKnownTypeA()
        {
            return KnownTypeA.Equals(this.dictionaryType);
        }

        public bool IsKnownTypeB()
        {
            return KnownTypeB.Equals(this.dictionaryType);
        }

        public bool IsKnownTypeC()
        {
            return KnownTypeC.Equals(this.dictionaryType);
        }

        public bool IsKnownTypeD()
        {
            return KnownTypeD.Equals(this.dictionaryType);
        }

        public bool IsKnownTypeE()
        {
            return KnownTypeE.Equals(this.dictionaryType);
        }

        /// <summary>
        /// Keys present in both dictionaries take the other dictionary's value, and the value
        /// objects are shared rather than copied.
        /// </summary>
        public void Merge(PdfDictionary other)
        {
            foreach (object key in other.entries.Keys)
            {
                entries[key] = other.entries[key];
            }
        }

        /// <summary>
        /// Keys already present keep their value. For example, with this = {A:1} and other = {A:2,
        /// B:3}, the result is {A:1, B:3}, whereas Merge would give {A:2, B:3}.
        /// </summary>
        public void MergeDifferent(PdfDictionary other)
        {
            foreach (object key in other.entries.Keys)
            {
                if (!entries.ContainsKey(key))
                {
                    entries[key] = other.entries[key];
                }
            }
        }

        public void Put(lmbtld key, lmbtli value)
        {
            if (value == null || value.erfthw())
            {
                entries.Remove(key);
                return;
            }

            entries[key] = value;
        }

        /// <summary>
        /// Passing null leaves any existing entry in place, whereas Put with null removes it.
        /// </summary>
        public void PutIfNotNull(lmbtld key, lmbtli value)
        {
            if (value != null)
            {
                this.Put(key, value);
            }
        }

        public void Remove(lmbtld key)
        {
            entries.Remove(key);
        }

        /// <summary>
        /// Writes two opening bytes, then each key followed by its value, then two closing bytes.
        /// </summary>
        public override void tdputn(lmbtmw writer, Stream stream)
        {
            stream.WriteByte((byte)lmbyhb.ykscjw(51));
            stream.WriteByte((byte)lmbyhb.ykscjw(51));
            foreach (lmbtld key in entries.Keys)
            {
                lmbtli value = (lmbtli)entries[key];
                key.tdputn(writer, stream);
                int type = value.jhbuwv;
                // The separator byte is skipped for four jhbuwv codes, one of which is the code
                // this class passes to its base constructor.
                if (type != lmbyhb.ykscjw(32) && type != lmbyhb.ykscjw(30) && type != lmbyhb.ykscjw(8) && type != lmbyhb.ykscjw(18))
                {
                    stream.WriteByte((byte)lmbyhb.ykscjw(36));
                }
                value.tdputn(writer, stream);
            }
            stream.WriteByte((byte)lmbyhb.ykscjw(113));
            stream.WriteByte((byte)lmbyhb.ykscjw(113));
        }

        /// <summary>
        /// Chooses between two formats depending on whether the lmbtld.qauqqn entry exists now,
        /// rather than on dictionaryType.
        /// </summary>
        public override string ToString()
        {
            if (Get(lmbtld.qauqqn) == null)
            {
                return lmbyha.ykscjw(296505);
            }
            return string.Format(lmbyha.ykscjw(296462), Get(lmbtld.qauqqn));
        }
        private readonly lmbtld dictionaryType;
        public ICollection Keys
        {
            get
            {
                return this.entries.Keys;
            }
        }

        public int Count
        {
            get
            {
                return this.entries.Count;
            }
        }
        /// <summary>
        /// These fields are public and not readonly, so assigning them elsewhere changes what the
        /// IsKnownType methods report.
        /// </summary>
        public static lmbtld KnownTypeA;

        public static lmbtld KnownTypeB;

        public static lmbtld KnownTypeC;

        public static lmbtld KnownTypeD;

        public static lmbtld KnownTypeE;

        static PdfDictionary()
        {
            KnownTypeA = lmbtld.qauprz;
            KnownTypeB = lmbtld.qaupsa;
            KnownTypeC = lmbtld.qaupsb;
            KnownTypeD = lmbtld.qaupsc;
            KnownTypeE = lmbtld.qaupsd;
        }

    }

}
