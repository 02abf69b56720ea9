/*
 * Keeps a string-keyed, lock-guarded table of entries, each created by registering either a dqupqz
 * value or an exception. xdmqtj takes three-string argument arrays, uses the third string as the
 * entry key and counts an (action, name) pair in one of three per-entry dictionaries, chosen by
 * the logger's runtime type. Hits for keys that were never registered are dropped. gwuvss is
 * independent of the table and turns a string into a Base64 text of dqupvc output.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;

    /// <summary>
    /// Collects event hits and errors for registered entries.
    /// </summary>
    internal sealed class dquptf: dquptd, dquprj
    {
        /// <summary>
        /// Every read and write of entries and of the per-entry log dictionaries happens while
        /// holding this lock.
        /// </summary>
        private object syncRoot;
        private Dictionary<string, dqupti> entries;

        /// <summary>
        /// Gets all registered entries.
        /// </summary>
        /// <value> A read-only snapshot of the entries. </value>
        public IEnumerable<dqupti> qcimpw
        {
            get
            {
                lock (syncRoot)
                {
                    // The list copy fixes which entries the caller sees, but the dqupti objects
                    // are shared, so later hits still change them.
                    return new ReadOnlyCollection<dqupti>(new List<dqupti>(this.entries.Values));
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="dquptf"/> class.
        /// </summary>
        public dquptf()
        {
            this.syncRoot = new object();
            this.entries = new Dictionary<string, dqupti>();
        }

        /// <summary>
        /// Registers an entry.
        /// </summary>
        /// <param name="key">The entry key.</param>
        /// <param name="value">The entry value.</param>
        public void gwuvst(string key, dqupqz value)
        {
            // A null value registers nothing, so the key stays free for a later call.
            if (value is null)
                return;

            lock (syncRoot)
            {
                // The first registration for a key wins: a key already holding a value cannot
                // later receive an exception, and the reverse also holds. A null key makes
                // ContainsKey throw ArgumentNullException.
                if (!entries.ContainsKey(key))
                {
                    var entry = new dqupti();
                    entry.hjdyqt = value;

                    this.entries.Add(key, entry);
                }
            }
        }

        /// <summary>
        /// Registers the error.
        /// </summary>
        /// <param name="key">The entry key.</param>
        /// <param name="exception">The exception.</param>
        public void gwuvsu(string key, Exception exception)
        {
            // A null exception is ignored in the same way as a null value in gwuvst.
            if (exception is null)
                return;

            lock (syncRoot)
            {
                if (!entries.ContainsKey(key))
                {
                    var entry = new dqupti();
                    entry.hjdyqu = exception;

                    this.entries.Add(key, entry);
                }
            }
        }

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="logger">Target logger implementation.</param>
        /// <param name="args">Message parameters.</param>
        public void xdmqtj(dquprk logger, params object[] args)
        {
            // Any other argument count is silently ignored; for example, two arguments produce no
            // hit. Non-string elements make the casts below throw InvalidCastException.
            if (args.Length != 3)
                return;

            var eventAction = (string)args[0];

            string eventName;
            string eventValue;

            // The type checks are tried in order, and the first match wins. A logger matching none
            // of the three types records nothing.
            if (logger is dqupqr)
            {
                eventName = (string)args[1];
                eventValue = (string)args[2];

                // The third argument is passed first because it is the entry key. Action and name
                // form the log key.
                this.AddHitToFirstLog(eventValue, eventAction, eventName);

                return;
            }

            if (logger is dqupqq)
            {
                eventName = (string)args[1];
                eventValue = (string)args[2];

                this.AddHitToSecondLog(eventValue, eventAction, eventName);

                return;
            }

            if (logger is dquptv)
            {
                eventName = (string)args[1];
                eventValue = (string)args[2];

                this.AddHitToThirdLog(eventValue, eventAction, eventName);
            }
        }

        /// <summary>
        /// Writes to hjdyqw; the two methods below are identical except that they use hjdyqv and
        /// hjdyqx.
        /// </summary>
        private void AddHitToFirstLog(string entryKey, string eventAction, string eventName)
        {
            lock (syncRoot)
            {
                var entry = FindEntry(entryKey);

                // A hit for an unregistered or null key is dropped instead of creating an entry.
                if (entry is null)
                    return;

                // A null action or name makes the dqupth constructor throw ArgumentNullException,
                // inside the lock.
                var logKey = new dqupth(eventAction, eventName);

                // Equal action and name strings map to the same log, so repeated hits accumulate
                // on one dquptg.
                if (!entry.hjdyqw.TryGetValue(logKey, out var log))
                {
                    log = new dquptg(logKey.kawhnq, logKey.kawhnr);
                    entry.hjdyqw.Add(logKey, log);
                }

                // Runs for both newly created and existing logs, so the first hit is counted too.
                log.sthxjz();
            }
        }

        private void AddHitToSecondLog(string entryKey, string eventAction, string eventName)
        {
            lock (syncRoot)
            {
                var entry = FindEntry(entryKey);

                if (entry is null)
                    return;

                var logKey = new dqupth(eventAction, eventName);

                if (!entry.hjdyqv.TryGetValue(logKey, out var log))
                {
                    log = new dquptg(logKey.kawhnq, logKey.kawhnr);
                    entry.hjdyqv.Add(logKey, log);
                }

                log.sthxjz();
            }
        }

        private void AddHitToThirdLog(string entryKey, string eventAction, string eventName)
        {
            lock (syncRoot)
            {
                var entry = FindEntry(entryKey);

                if (entry is null)
                    return;

                var logKey = new dqupth(eventAction, eventName);

                if (!entry.hjdyqx.TryGetValue(logKey, out var log))
                {
                    log = new dquptg(logKey.kawhnq, logKey.kawhnr);
                    entry.hjdyqx.Add(logKey, log);
                }

                log.sthxjz();
            }
        }

        private dqupti FindEntry(string entryKey)
        {
            // A null key returns null here, because Dictionary.TryGetValue would throw on it.
            if (entryKey != null)
            {
                if (this.entries.TryGetValue(entryKey, out dqupti item))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Encodes the activity.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <returns>System.String.</returns>
        public string gwuvss(string activity)
        {
            // A null or empty string yields an empty result without using dqupvc.
            if (string.IsNullOrEmpty(activity))
                return string.Empty;

            var hash = new dqupvc(0);
            var bytes = Encoding.UTF8.GetBytes(activity);
            hash.grsvdu(bytes, 0, bytes.Length);

            // Only the bytes exposed by chsntw after grsvdu are encoded. For example, "ab" gives
            // the two UTF-8 bytes 0x61 and 0x62 as input.
            return Convert.ToBase64String(hash.chsntw);
        }
    }
}
