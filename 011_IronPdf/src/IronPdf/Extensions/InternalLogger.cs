using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Thread-safe registry of entries keyed by id, each with its own event counters.
    /// </summary>
    internal sealed class InternalLogger : fvduvj, fvdutp
    {
        /// <summary>
        /// Locker to avoid race conditions on the registered entries.
        /// </summary>
        private object    _locker;
        /// <summary>
        /// Registered entries by id.
        /// </summary>
        private Dictionary<string, fvduvo> _dict;

        /// <summary>
        /// Get a snapshot of all registered entries.
        /// </summary>
        public IEnumerable<fvduvo> Writers
        {
            // The snapshot is copied under the lock, so callers can enumerate it while other
            // threads register or count without the enumeration failing.
            get
            {
                lock (_locker)
                    return new ReadOnlyCollection<fvduvo>(new List<fvduvo>(_dict.Values));
            }
        }

        /// <summary>
        /// Initialize internal instance with an empty registry.
        /// </summary>
        public InternalLogger() {
            _dict   = new Dictionary<string, fvduvo>();

            _locker = new object();
        }

        /// <summary>
        /// Registers an entry for the given id, unless one already exists.
        /// </summary>
        public void Information(string id, fvdutf log)
        {
            // A null handler registers nothing, so that id stays free for a later call.
            if (log == null)
                return;

            // The existence check and the add share one lock, so two concurrent registrations of
            // the same id cannot both add; the first one wins and later ones are ignored.
            lock (_locker) {
                if (!_dict.ContainsKey(id))
                {
                    var xbmp = new fvduvo();

                    xbmp.wejdxi = log;

                    _dict.Add(id, xbmp);
                }
            }
        }

        /// <summary>
        /// Registers an entry holding the given exception, unless one already exists.
        /// </summary>
        public void Error(string id, Exception log)
        {
            if (log == null)
                return;

            lock (_locker) {
                if (!_dict.ContainsKey(id))
                {
                    var xbmp = new fvduvo();

                    xbmp.wejdxj = log;
                    _dict.Add(id, xbmp);
                }
            }
        }

        /// <summary>
        /// Counts an event of the given kind; expects the first key, the second key and the entry id.
        /// </summary>
        public void Track(fvdutq kind, params object[] args)
        {
            // Any other argument count is ignored silently rather than throwing; the order is
            // first key, second key, then entry id.
            if (args.Length != 3)
                return;

            // A non-string argument makes these casts throw InvalidCastException; a null argument
            // passes through as null.
            var first  = (string)args[0];
            var id     = (string)args[2];
            var second = (string)args[1];

            if (kind is fvdusx)
            {
                IncrementFirstCounter(id, first, second);
                return;
            }

            if (kind is fvdusw)
            {
                IncrementSecondCounter(id, first, second);
                return;
            }

            // A kind matching none of the three types is ignored.
            if (kind is fvduwb)
                IncrementThirdCounter(id, first, second);
        }

        private void IncrementFirstCounter(string id, string first, string second)
        {
            lock (_locker) {
                // Events for an id that was never registered are dropped rather than creating an
                // entry.
                var entry = FindEntry(id);
                if (entry == null)
                    return;

                // The counter is keyed by the pair of strings, so each distinct pair per entry
                // gets its own counter, created on first use.
                var key = new fvduvn(first, second);
                fvduvm counter;
                if (!entry.wejdxl.TryGetValue(key, out counter))
                {
                    counter = new fvduvm(key.nplkpk, key.nplkpl);
                    entry.wejdxl.Add(key, counter);
                }

                counter.edtobr();
            }
        }

        private void IncrementSecondCounter(string id, string first, string second)
        {
            lock (_locker) {
                var entry = FindEntry(id);
                if (entry == null)
                    return;

                var key = new fvduvn(first, second);
                fvduvm counter;
                if (!entry.wejdxk.TryGetValue(key, out counter))
                {
                    counter = new fvduvm(key.nplkpk, key.nplkpl);
                    entry.wejdxk.Add(key, counter);
                }

                counter.edtobr();
            }
        }

        private void IncrementThirdCounter(string id, string first, string second)
        {
            lock (_locker) {
                var entry = FindEntry(id);
                if (entry == null)
                    return;

                var key = new fvduvn(first, second);
                fvduvm counter;
                if (!entry.wejdxm.TryGetValue(key, out counter))
                {
                    counter = new fvduvm(key.nplkpk, key.nplkpl);
                    entry.wejdxm.Add(key, counter);
                }

                counter.edtobr();
            }
        }

        private fvduvo FindEntry(string id)
        {
            // Dictionary lookups throw on a null key, so a null id is treated as not found.
            if (id == null)
                return null;

            fvduvo entry;
            if (_dict.TryGetValue(id, out entry))
                return entry;

            return null;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the text and returns the hash as base64.
        /// </summary>
        public string Hash(string text)
        {
            // Null and empty text both give an empty string instead of a hash.
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            var hasher = new fvduxi(0);
            var bytes  = Encoding.UTF8.GetBytes(text);
            hasher.hwvonq(bytes, 0, bytes.Length);

            return Convert.ToBase64String(hasher.xnufyt);
        }
    }
}
