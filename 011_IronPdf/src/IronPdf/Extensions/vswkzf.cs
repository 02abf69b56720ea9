/*
 * Keeps one vswkzd entry per string key, holding either a vswldd result or an exception, and lets
 * notifications from three sender types attach records to that entry. usckix or usckiy must
 * register a key before wsrvba can record against it. Notifications for unknown or null keys are
 * dropped. Every access to the entry dictionary and the tables inside entries goes through one
 * lock, so registration, tracking and the snapshot property don't interleave. usckiw is a separate
 * helper that turns text into a Base64 string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
    internal sealed class vswkzf : vswkyx, vswkyy
    {
        /// <summary>
        /// Single lock object guarding entries and the per-entry tables filled by the tracking
        /// methods.
        /// </summary>
        private object syncRoot;
        private Dictionary<string, vswkzd> entries;

        public IEnumerable<vswkzd> vnjyrh
        {
            get
            {
                lock (syncRoot)
                {
                    // Copies the values into a new list under the lock, so callers enumerate a
                    // snapshot that later registrations cannot change.
                    return new ReadOnlyCollection<vswkzd>(new List<vswkzd>(entries.Values));
                }
            }
        }

        public vswkzf()
        {
            syncRoot = new object();
            entries = new Dictionary<string, vswkzd>();
        }

        public void usckix(string key, vswldd result)
        {
            // A null result registers nothing, leaving the key free for a later call.
            if (result == null)
            {
                return;
            }

            lock (syncRoot)
            {
                // First registration wins: a key already present keeps its original result or
                // error, even if this call supplies the other kind.
                if (entries.ContainsKey(key))
                {
                    return;
                }

                vswkzd entry = new vswkzd();
                entries.Add(key, entry);
                entry.oltlwp = result;
            }
        }

        public void usckiy(string key, Exception error)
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

                vswkzd entry = new vswkzd();
                entries.Add(key, entry);
                entry.oltlwq = error;
            }
        }

        public void wsrvba(vswkyz sender, params object[] args)
        {
            // Only seven-argument notifications are handled. args[0], args[1] and args[6] must be
            // strings or null, or the casts throw.
            if (args.Length != 7)
            {
                return;
            }

            string first = (string)args[0];
            string second = (string)args[1];
            string key = (string)args[6];

            // The sender's type picks which of the entry's three tables receives the pair. A
            // sender of any other type is ignored.
            if (sender is vswldt)
            {
                TrackInFirstTable(key, first, second);
                return;
            }

            if (sender is vswlds)
            {
                TrackInSecondTable(key, first, second);
                return;
            }

            if (sender is vswleh)
            {
                TrackInThirdTable(key, first, second);
            }
        }

        private void TrackInFirstTable(string key, string first, string second)
        {
            lock (syncRoot)
            {
                vswkzd entry = FindEntry(key);
                if (entry == null)
                {
                    return;
                }

                vswkzc pair = new vswkzc(first, second);
                // If the table already holds an equal vswkzc key, its vswkzb is reused. Otherwise
                // one is built from the pair's two fields and added. Either way uqpdtv is then
                // called on it.
                if (!entry.oltlws.TryGetValue(pair, out var value))
                {
                    value = new vswkzb(pair.pmtrry, pair.pmtrrz);
                    entry.oltlws.Add(pair, value);
                }

                value.uqpdtv();
            }
        }

        private void TrackInSecondTable(string key, string first, string second)
        {
            lock (syncRoot)
            {
                vswkzd entry = FindEntry(key);
                if (entry == null)
                {
                    return;
                }

                vswkzc pair = new vswkzc(first, second);
                if (!entry.oltlwr.TryGetValue(pair, out var value))
                {
                    value = new vswkzb(pair.pmtrry, pair.pmtrrz);
                    entry.oltlwr.Add(pair, value);
                }

                value.uqpdtv();
            }
        }

        private void TrackInThirdTable(string key, string first, string second)
        {
            lock (syncRoot)
            {
                vswkzd entry = FindEntry(key);
                if (entry == null)
                {
                    return;
                }

                vswkzc pair = new vswkzc(first, second);
                if (!entry.oltlwt.TryGetValue(pair, out var value))
                {
                    value = new vswkzb(pair.pmtrry, pair.pmtrrz);
                    entry.oltlwt.Add(pair, value);
                }

                value.uqpdtv();
            }
        }

        private vswkzd FindEntry(string key)
        {
            // A null key returns null here instead of reaching TryGetValue, which throws on a null
            // key.
            if (key != null)
            {
                if (entries.TryGetValue(key, out var value))
                {
                    return value;
                }
            }

            return null;
        }

        public string usckiw(string text)
        {
            // Null and empty text both give an empty string rather than an encoding of zero bytes.
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            // Feeds the text's UTF-8 bytes through a new vswldq and returns its mlxjdq bytes as
            // Base64.
            vswldq digest = new vswldq(0);
            byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(text);
            digest.jryrgy(bytes, 0, bytes.Length);
            return Convert.ToBase64String(digest.mlxjdq);
        }
    }
}
