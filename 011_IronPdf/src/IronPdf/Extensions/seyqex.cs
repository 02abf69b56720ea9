/*
 * Keeps a lock-guarded registry of entries keyed by string, where each entry is created once by
 * ohldrr with a result or by ohldrs with an error, and the first registration for a key wins.
 * ulalxw then receives seven-argument notifications and, by sender type, records them in one of
 * three per-entry dictionaries keyed by text and unit. A notification whose entry key was never
 * registered is dropped, so registration must come first. cvxcqg hands out snapshots of the
 * entries, and ohldrq turns a string into a Base64 digest.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class seyqex : seyqep, seyqeq
    {
        /// <summary>
        /// Guards entries and the nested dictionaries inside each entry.
        /// </summary>
        private object syncRoot;

        private Dictionary<string, seyqev> entries;

        public IEnumerable<seyqev> cvxcqg
        {
            get
            {
                lock (syncRoot)
                {
                    // The values are copied inside the lock, so callers iterate a snapshot that
                    // later registrations don't change.
                    return new ReadOnlyCollection<seyqev>((IList<seyqev>)new List<seyqev>((IEnumerable<seyqev>)entries.Values));
                }
            }
        }

        public seyqex()
        {
            syncRoot = new object();
            entries = new Dictionary<string, seyqev>();
        }

        public void ohldrr(string key, seyqiv result)
        {
            // A null result registers nothing, so later notifications for this key are dropped.
            if (result == null)
            {
                return;
            }
            lock (syncRoot)
            {
                // Any earlier registration for the key, by result or by error, is kept and this
                // call is ignored.
                if (entries.ContainsKey(key))
                {
                    return;
                }
                seyqev c = new seyqev();
                entries.Add(key, c);
                c.xsmukw = result;
            }
        }

        public void ohldrs(string key, Exception error)
        {
            if (error == null) 
            {
                return;
            }
            lock (syncRoot) 
            {
                if (entries.ContainsKey(key)) 
                {
                    return;
                }
                seyqev c = new seyqev();
                entries.Add(key, c);
                c.xsmukx = error;
            }
        }

        public void ulalxw(seyqer sender, params object[] args)
        {
            // Only arguments 0, 1 and 6 are read, and a non-string value in them makes the cast
            // throw.
            if (args.Length != 7)
            {
                return;
            }
            string text = (string)args[0];
            string unit = (string)args[1];
            string entryKey = (string)args[6];
            // A sender of none of the three types is ignored.
            if (sender is seyqjl)
            {
                RecordFirstKind(entryKey, text, unit);
                return;
            }
            if (sender is seyqjk)
            {
                RecordSecondKind(entryKey, text, unit);
                return;
            }
            if (sender is seyqjz)
            {
                RecordThirdKind(entryKey, text, unit);
            }
        }

        private void RecordFirstKind(string entryKey, string text, string unit)
        {
            lock (syncRoot) 
            {
                seyqev entry = FindEntry(entryKey);
                if (entry != null)
                {
                    seyqeu key = new seyqeu(text, unit);
                    // The first notification for a text and unit pair creates its record, and
                    // locvvv runs on every notification, the first included: three identical
                    // notifications give one record with three locvvv calls.
                    if (!entry.xsmukz.TryGetValue(key, out var value))
                    {
                        value = new seyqet(key.hgsamr, key.hgsams);
                        entry.xsmukz.Add(key, value);
                    }
                    value.locvvv();
                }
            }
        }

        private void RecordSecondKind(string entryKey, string text, string unit)
        {
            lock (syncRoot)
            {
                seyqev entry = FindEntry(entryKey);
                if (entry != null)
                {
                    seyqeu key = new seyqeu(text, unit);
                    if (!entry.xsmuky.TryGetValue(key, out var value))
                    {
                        value = new seyqet(key.hgsamr, key.hgsams);
                        entry.xsmuky.Add(key, value);
                    }
                    value.locvvv();
                }
            }
        }

        private void RecordThirdKind(string entryKey, string text, string unit)
        {
            lock (syncRoot)
            {
                seyqev entry = FindEntry(entryKey);
                if (entry != null)
                {
                    seyqeu key = new seyqeu(text, unit);
                    if (!entry.xsmula.TryGetValue(key, out var value))
                    {
                        value = new seyqet(key.hgsamr, key.hgsams);
                        entry.xsmula.Add(key, value);
                    }
                    value.locvvv();
                }
            }
        }

        /// <summary>
        /// Callers must already hold syncRoot, as the three Record methods do.
        /// </summary>
        private seyqev FindEntry(string entryKey)
        {
            if (entryKey != null && entries.TryGetValue(entryKey, out var value))
            {
                return value;
            }
            return null;
        }

        public string ohldrq(string input)
        {
            // Null and empty input skip the digest.
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            seyqji digest = new seyqji(0);
            // The whole UTF-8 encoding is fed in one call before gykglr is read.
            byte[] bytes = Encoding.UTF8.GetBytes(input);
            digest.gfaipn(bytes, 0, bytes.Length);
            return Convert.ToBase64String(digest.gykglr);
        }
    }
}
