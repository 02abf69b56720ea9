/*
 * Keeps a string-keyed registry of records, each created once with either a supplied instance or
 * an exception, and counts member touches reported by producers against those records. A key must
 * first be registered through tmbhsi or tmbhsj, or later tmbhsk calls for it are silently dropped.
 * One lock object serializes every read and write of the registry and of each record's entry maps.
 * tmbhsh separately turns text into a Base64 string of the ywneds result over its UTF-8 bytes.
 */
namespace  IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    internal sealed class ywndzh : ywndyz, ywndza
    {
        /// <summary>
        /// Guards both the records map and the three entry maps inside each record, so every access
        /// to either happens under this lock.
        /// </summary>
        private object syncRoot = new object();
        private Dictionary<string, ywndzf> records;

        public IEnumerable<ywndzf> pabghs
        {
            get
            {
                lock (syncRoot)
                {
                    // Copies the values while locked, so callers can enumerate freely; records
                    // added afterwards do not appear in the returned snapshot.
                    return new ReadOnlyCollection<ywndzf>(new List<ywndzf>(records.Values));
                }
            }
        }

        public ywndzh()
        {
            records = new Dictionary<string, ywndzf>();
        }

        /// <summary>
        /// The first registration for a key wins: a repeat key, whether it came through this method
        /// or tmbhsj, is ignored, and a null instance creates no record.
        /// </summary>
        public void tmbhsi(string key, ywnedf instance)
        {
            if (instance == null)
                return;

            lock (syncRoot)
            {
                if (records.ContainsKey(key))
                    return;

                ywndzf record = new ywndzf();
                records.Add(key, record);

                record.vxhfag = instance;
            }
        }

        /// <summary>
        /// Same first-wins rule as tmbhsi, but the record stores the exception instead of an
        /// instance.
        /// </summary>
        public void tmbhsj(string key, Exception error)
        {
            if (error == null)
                return;

            lock (syncRoot)
            {
                if (records.ContainsKey(key))
                    return;

                ywndzf record = new ywndzf();
                records.Add(key, record);

                record.vxhfah = error;
            }
        }

        public void tmbhsk(ywndzb producer, params object[] args)
        {
            // Only index 0 (target name), 1 (member name) and 6 (owner key) are read; each must be
            // a string or null, or the cast throws.
            if (args.Length != 7)
                return;

            string targetName = (string)args[0];
            string memberName = (string)args[1];
            string ownerKey = (string)args[6];
            // Checks run in this order, so a producer matching several types is counted as an
            // event; a producer matching none is ignored.
            if (producer is ywnedv)
            {
                TouchEventEntry(ownerKey, targetName, memberName);
                return;
            }
            if (producer is ywnedu)
            {
                TouchPropertyEntry(ownerKey, targetName, memberName);
                return;
            }
            if (!(producer is ywneej))
                return;

            TouchMethodEntry(ownerKey, targetName, memberName);
        }

        /// <summary>
        /// Drops the touch when the owner key is null or unregistered; otherwise it creates the
        /// entry for (target, member) on its first touch and calls grufiz on every touch, including
        /// the first.
        /// </summary>
        private void TouchEventEntry(string ownerKey, string targetName, string memberName)
        {
            lock (syncRoot)
            {
                ywndzf record = FindRecord(ownerKey);
                if (record == null)
                    return;

                ywndze entryKey = new ywndze(targetName, memberName);
                ywndzd accessor;
                if (!record.vxhfaj.TryGetValue(entryKey, out accessor))
                {
                    accessor = new ywndzd(entryKey.vasntq, entryKey.vasntr);
                    record.vxhfaj.Add(entryKey, accessor);
                }

                accessor.grufiz();
            }
        }

        /// <summary>
        /// Same steps as TouchEventEntry, but entries go in vxhfai.
        /// </summary>
        private void TouchPropertyEntry(string ownerKey, string targetName, string memberName)
        {
            lock (syncRoot)
            {
                ywndzf record = FindRecord(ownerKey);
                if (record == null)
                    return;

                ywndze entryKey = new ywndze(targetName, memberName);
                ywndzd accessor;
                if (!record.vxhfai.TryGetValue(entryKey, out accessor))
                {
                    accessor = new ywndzd(entryKey.vasntq, entryKey.vasntr);
                    record.vxhfai.Add(entryKey, accessor);
                }

                accessor.grufiz();
            }
        }

        /// <summary>
        /// Same steps as TouchEventEntry, but entries go in vxhfak.
        /// </summary>
        private void TouchMethodEntry(string ownerKey, string targetName, string memberName)
        {
            lock (syncRoot)
            {
                ywndzf record = FindRecord(ownerKey);
                if (record == null)
                    return;

                ywndze entryKey = new ywndze(targetName, memberName);
                ywndzd accessor;
                if (!record.vxhfak.TryGetValue(entryKey, out accessor))
                {
                    accessor = new ywndzd(entryKey.vasntq, entryKey.vasntr);
                    record.vxhfak.Add(entryKey, accessor);
                }

                accessor.grufiz();
            }
        }

        /// <summary>
        /// Callers already hold the lock; a null key returns null instead of reaching the
        /// dictionary.
        /// </summary>
        private ywndzf FindRecord(string key)
        {
            if (key != null && records.TryGetValue(key, out var value))
            {
                return value;
            }

            return null;
        }

        public string tmbhsh(string text)
        {
            // Null or empty text returns an empty string; for "abc" the three UTF-8 bytes are
            // passed with offset 0 and length 3.
            if (!string.IsNullOrEmpty(text))
            {
                ywneds hasher = new ywneds(0);
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
                hasher.vraqhc(bytes, 0, bytes.Length);
                return System.Convert.ToBase64String(hasher.dufhaj);
            }

            return string.Empty;
        }
    }
}
