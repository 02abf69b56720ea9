/*
 * Keeps, per session key, an entry created when a callback or an exception is registered, and
 * counts the messages later seen for that session. Every read and write of the shared responses
 * dictionary happens under the one syncLock monitor. A key must be registered through teemyf or
 * teemyg before teemyd can count anything for it. teemyd reads the key and a from/to pair from the
 * message arguments and, by message type, routes them to one of three record methods, each of
 * which bumps a per-pair counter in its own table of the entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
    internal sealed class mumahe : mumahc, mumafh
    {
        public IEnumerable<mumahh> plevtd
        {
            get
            {
                object syncRoot = syncLock;
                bool lockTaken = false;
                IEnumerable <mumahh> result;
                try
                {
                    // lockTaken lets the finally block call Monitor.Exit only when Enter really
                    // took the lock; every locked method here uses this pattern.
                    System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                    // The values are copied into a new list while locked, so callers can enumerate
                    // the result after the lock is gone without seeing later additions; the mumahh
                    // objects themselves are shared, not copied.
                    result = new ReadOnlyCollection<mumahh>(new List<mumahh>(responses.Values));
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(syncRoot);
                    }
                }
                return result;
            }
        }

        public mumahe()
        {
            syncLock = new object();
            responses = new Dictionary<string, mumahh>();
        }

        /// <summary>
        /// A null callback is ignored, and an already present key keeps its first entry, so later
        /// registrations for it are dropped. A null sessionKey makes ContainsKey throw
        /// ArgumentNullException, and the finally block still releases the lock.
        /// </summary>
        public void teemyf(string sessionKey, mumake callback)
        {
            if (callback == null)
            {
                return;
            }
            object syncRoot = syncLock;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                if (responses.ContainsKey(sessionKey))
                {
                    // session key already in use
                }
                else
                {
                    mumahh askedResponse = new mumahh();
#pragma warning disable IDE0017 // Simplify object initialization
                    askedResponse.wdmmwo = callback;
#pragma warning restore IDE0017 // Simplify object initialization
                    responses.Add(sessionKey, askedResponse);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Works like teemyf but stores an exception. Both methods share one dictionary, so a key
        /// registered by either one blocks registration by the other.
        /// </summary>
        public void teemyg(string sessionKey, Exception exception)
        {
            if (exception == null)
            {
                return;
            }
            object syncRoot = syncLock;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                if (responses.ContainsKey(sessionKey))
                {
                    // session key already in use
                }
                else
                {
                    mumahh askedResponse = new mumahh();
#pragma warning disable IDE0017 // Simplify object initialization
                    askedResponse.wdmmwp = exception;
#pragma warning restore IDE0017 // Simplify object initialization
                    responses.Add(sessionKey, askedResponse);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Only exactly seven arguments are accepted; any other count returns without effect. Only
        /// indexes 0, 1 and 6 are read, and each cast throws InvalidCastException unless the value
        /// is a string or null. The type checks run in order, so a message matching none of them is
        /// ignored and one matching several goes only to the first.
        /// </summary>
        public void teemyd(mumafi msg, params object[] args)
        {
            if (args.Length != 0x07)
            {
                return;
            }

            string sessionKey = (string)args[0x06];
            string from = (string)args[0x00];
            string to = (string)args[0x01];

            bool matched = msg is mumajz;
            if (matched)
            {
                RecordFirstKind(sessionKey, from, to);
                return;
            }

            matched = msg is mumajy;
            if (matched)
            {
                RecordSecondKind(sessionKey, from, to);
                return;
            }

            matched = msg is mumaht;
            if (matched)
            {
                RecordThirdKind(sessionKey, from, to);
                return;
            }
        }

        /// <summary>
        /// A null or unregistered key is skipped. Pairs are compared by value, so a repeated
        /// from/to reuses its counter. A null from or to makes the mumahg constructor throw.
        /// </summary>
        private void RecordFirstKind(string identifier, string from, string to)
        {
            object syncRoot = syncLock;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                mumahh askedResponse = FindResponse(identifier);
                if (askedResponse != null)
                {
                    mumahg item = new mumahg(from, to);
                    mumahf value;
                    bool found = askedResponse.wdmmwr.TryGetValue(item, out value);
                    if (found)
                    {
                        // already been messaged
                    }
                    else
                    {
                        // A new counter starts at 0; the ubekun call below runs for new and
                        // existing counters alike, so a first message leaves the count at 1.
                        value = new mumahf(item.cpinhy, item.cpinhz);
                        askedResponse.wdmmwr.Add(item, value);
                    }
                    value.ubekun();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Same steps as RecordFirstKind, but it writes to the wdmmwq table, so the counts for this
        /// kind stay apart.
        /// </summary>
        private void RecordSecondKind(string identifier, string from, string to)
        {
            object syncRoot = syncLock;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                mumahh askedResponse = FindResponse(identifier);
                if (askedResponse != null)
                {
                    mumahg item = new mumahg(from, to);
                    mumahf value;
                    bool found = askedResponse.wdmmwq.TryGetValue(item, out value);
                    if (found)
                    {
                        // already been messaged
                    }
                    else
                    {
                        value = new mumahf(item.cpinhy, item.cpinhz);
                        askedResponse.wdmmwq.Add(item, value);
                    }
                    value.ubekun();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Same steps again, writing to the wdmmws table.
        /// </summary>
        private void RecordThirdKind(string identifier, string from, string to)
        {
            object syncRoot = syncLock;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
                mumahh askedResponse = FindResponse(identifier);
                if (askedResponse != null)
                {
                    mumahg item = new mumahg(from, to);
                    mumahf value;
                    bool found = askedResponse.wdmmws.TryGetValue(item, out value);
                    if (found)
                    {
                        // already been messaged
                    }
                    else
                    {
                        value = new mumahf(item.cpinhy, item.cpinhz);
                        askedResponse.wdmmws.Add(item, value);
                    }
                    value.ubekun();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// The caller must hold syncLock. A null key returns null before TryGetValue can throw on
        /// it; an unknown key also returns null.
        /// </summary>
        private mumahh FindResponse(string sessionKey)
        {
            if (sessionKey != null)
            {
                mumahh askedResponse;
                bool found = responses.TryGetValue(sessionKey, out askedResponse);
                if (found)
                {
                    return askedResponse;
                }
            }
            return null;
        }

        /// <summary>
        /// Null or empty input returns an empty string. Otherwise every UTF-8 byte goes into a new
        /// mumakc seeded with 0, and its endsuk bytes are Base64-encoded; no shared state is
        /// touched, so no lock is taken.
        /// </summary>
        public string teemye(string identifier)
        {
            if (string.IsNullOrEmpty(identifier))
            {
                return string.Empty;
            }
            mumakc crc = new mumakc(0);
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(identifier);
            crc.usfpoi(bytes, 0, bytes.Length);
            return System.Convert.ToBase64String(crc.endsuk);
        }

        private object syncLock;

        /// <summary>
        /// The default string comparer is used, so keys match ordinally and case-sensitively.
        /// </summary>
        private Dictionary<string, mumahh> responses;
    }
}
