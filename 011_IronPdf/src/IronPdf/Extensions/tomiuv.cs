/*
 * Collects per-key diagnostic records. A key is first registered with either a handler object or
 * an exception, and later events carrying that key increase hit counters grouped by event type and
 * by a pair of names. Registration creates a tomiuy entry. xwwkrl unpacks the event parameters,
 * picks one of three counter maps on that entry by the runtime type of the event, and counts the
 * name pair there. Events whose key was never registered are dropped. All access to the entries
 * map and its counters goes through the single syncRoot lock, and igibbz hands out snapshots
 * rather than the live map.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace IronPdf.Extensions
{
    
    internal sealed class tomiuv : tomiut, tomisy
    {
        
        /// <summary>
        /// Guards entries and every counter reached through it; FindEntry and the counter updates
        /// in the Track methods rely on it being held.
        /// </summary>
        private object syncRoot = new object();
        
        /// <summary>
        /// Once a key is added here, its entry is never replaced or removed by this class.
        /// </summary>
        private Dictionary<string, tomiuy> entries = new Dictionary<string, tomiuy>();

        
        /// <summary>
        /// Gets the hits.
        /// </summary>
        public IEnumerable<tomiuy> igibbz
        {
            get
            {
                object value = syncRoot;
                lock (value)
                {
                    // Copies the values under the lock so callers can enumerate without holding
                    // it; the tomiuy objects themselves are shared, so their counter maps can
                    // still change afterwards.
                    return new ReadOnlyCollection<tomiuy>(new List<tomiuy>(entries.Values));
                }
            }
        }

        
        /// <summary>
        /// pcembo.
        /// </summary>
        /// <param name="std_redacted_key">Std_Redacted_Key.</param>
        /// <param name="std_redacted_handler">Std_Redacted_Handler.</param>
        public void pcembo(string std_redacted_key, tomixv std_redacted_handler)
        {
            // A null handler registers nothing, so the key stays free for a later call.
            if(std_redacted_handler == null)
            {
                return;
            }
            object value = syncRoot;
            lock (value)
            {
                // First registration wins: a second call with the same key, from either pcembo or
                // pcembp, is ignored. A null key makes ContainsKey throw ArgumentNullException.
                if(!entries.ContainsKey(std_redacted_key))
                {
                    tomiuy item = new tomiuy();
                    item.ysssld = std_redacted_handler;
                    entries.Add(std_redacted_key, item);
                }
            }
        }

        /// <summary>
        /// pcembp.
        /// </summary>
        /// <param name="std_redacted_key">Std_Redacted_Key.</param>
        /// <param name="std_redacted_handler">Std_Redacted_Handler.</param>
        public void pcembp(string std_redacted_key, System.Exception std_redacted_handler)
        {
            if (std_redacted_handler == null)
            {
                return;
            }
            object value = syncRoot;
            lock (value)
            {
                // Same first-wins rule as pcembo over the same key space, so a key already
                // registered with a handler cannot later gain an exception here.
                if (!entries.ContainsKey(std_redacted_key))
                {
                    tomiuy item = new tomiuy();
                    item.ysssle = std_redacted_handler;
                    entries.Add(std_redacted_key, item);
                }
            }
        }

        /// <summary>
        /// xwwkrl.
        /// </summary>
        /// <param name="std_redacted_eventType">Std_Redacted_EventType.</param>
        /// <param name="std_redacted_parameters">Std_Redacted_Parameters.</param>
        public void xwwkrl(tomisz std_redacted_eventType, params object[] std_redacted_parameters)
        {
            // Any other parameter count is silently ignored. Only slots 0, 1 and 6 are read, and
            // each must be a string or null, or the cast throws InvalidCastException.
            if(std_redacted_parameters.Length != 7)
            {
                return;
            }
            var firstName = (string)std_redacted_parameters[0];
            var secondName = (string)std_redacted_parameters[1];
            var entryKey = (string)std_redacted_parameters[6];

            // The checks run in order and the first match returns, so an event type matching more
            // than one of these types is counted only in the first group.
            if ((std_redacted_eventType is tomixq))
            {
                this.TrackFirstGroup(entryKey, firstName, secondName);
                return;
            }
            if ((std_redacted_eventType is tomixp))
            {
                this.TrackSecondGroup(entryKey, firstName, secondName);
                return;
            }
            if ((std_redacted_eventType is tomivk))
            {
                this.TrackThirdGroup(entryKey, firstName, secondName);
            }
        }
        
        private void TrackFirstGroup(string entryKey, string firstName, string secondName)
        {
            object value = syncRoot;
            lock (value)
            {
                // Unknown or null keys yield null, so events for keys never registered through
                // pcembo or pcembp change nothing.
                tomiuy entry = this.FindEntry(entryKey);
                if (entry != null)
                {
                    // tomiux rejects null names with ArgumentNullException; the lock is released
                    // as the exception leaves the block.
                    tomiux counterKey = new tomiux(firstName, secondName);
                    // Counters are created lazily: the first event for a name pair adds a tomiuw
                    // and then counts it, so its hit count is 1 after that call.
                    if (!entry.yssslg.TryGetValue(counterKey, out var counter))
                    {
                        counter = new tomiuw(counterKey.gncpuk, counterKey.gncpul);
                        entry.yssslg.Add(counterKey, counter);
                    }
                    counter.qlwfip();
                }
            }
        }
        
        private void TrackSecondGroup(string entryKey, string firstName, string secondName)
        {
            object value = syncRoot;
            lock (value)
            {
                tomiuy entry = this.FindEntry(entryKey);
                if (entry != null)
                {
                    tomiux counterKey = new tomiux(firstName, secondName);
                    // Same create-then-count flow as TrackFirstGroup, but on the yssslf map.
                    if (!entry.yssslf.TryGetValue(counterKey, out var counter))
                    {
                        counter = new tomiuw(counterKey.gncpuk, counterKey.gncpul);
                        entry.yssslf.Add(counterKey, counter);
                    }
                    counter.qlwfip();
                }
            }
        }
        
        private void TrackThirdGroup(string entryKey, string firstName, string secondName)
        {
            object value = syncRoot;
            lock (value)
            {
                tomiuy entry = this.FindEntry(entryKey);
                if (entry != null)
                {
                    tomiux counterKey = new tomiux(firstName, secondName);
                    // Same create-then-count flow, on the yssslh map.
                    if (!entry.yssslh.TryGetValue(counterKey, out var counter))
                    {
                        counter = new tomiuw(counterKey.gncpuk, counterKey.gncpul);
                        entry.yssslh.Add(counterKey, counter);
                    }
                    counter.qlwfip();
                }
            }
        }
        
        private tomiuy FindEntry(string entryKey)
        {
            // Takes no lock itself; it is only called from the Track methods, which already hold
            // syncRoot.
            if (entryKey != null && entries.TryGetValue(entryKey, out var value))
            {
                return value;
            }
            return null;
        }
        /// <summary>
        ///   The pcembn.
        /// </summary>
        /// <param name="std_redacted_input">The std_redacted_input.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public string pcembn(string std_redacted_input)
        {
            // Null and empty input both map to the empty string rather than to the Base64 of zero
            // bytes.
            if(string.IsNullOrEmpty(std_redacted_input))
            {
                return string.Empty;
            }
            tomixt tomixt = new tomixt(0);
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(std_redacted_input);
            // The whole UTF-8 encoding is fed in one call. The result is whatever bytes tomixt
            // exposes through urbnin afterwards, rendered as Base64.
            tomixt.sbvjye(inputBytes, 0, inputBytes.Length);
            return Convert.ToBase64String(tomixt.urbnin);
        }
    }
}
