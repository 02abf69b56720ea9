/*
 * Collects per-name usage statistics. Register or RegisterError creates a record under a name, and
 * later OnUsage events whose fifth argument matches that name add to one of the record's three
 * counter maps, chosen by the event's type. Every access to records happens under syncRoot, so
 * registration and tracking may run on different threads. Events for a name with no record are
 * dropped, so registration has to come first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class UsageTracker
      :
        IUsageTracker,
        IUsageListener
    {
        /// <summary>
        /// One lock guards both the records dictionary and the counter maps inside the stored
        /// records.
        /// </summary>
        private object syncRoot;
        
        private Dictionary<string, UsageRecord> records;

        public IEnumerable<UsageRecord> Records
        {
            get
            {
                lock (syncRoot)
                {
                    // The values are copied under the lock so callers can enumerate while tracking
                    // goes on; the records in the copy are the same objects the tracker keeps
                    // updating.
                    return new ReadOnlyCollection<UsageRecord>(new List<UsageRecord>(records.Values));
                }
            }
        }

        public UsageTracker() 
        {
            syncRoot = new object();
            
            records = new Dictionary<string, UsageRecord>();
        }

        
        /// <summary>
        /// Only the first registration for a name takes effect: a later Register or RegisterError
        /// for that name leaves the existing record alone. A null source is ignored without
        /// creating a record, while a null name makes the dictionary lookup throw.
        /// </summary>
        public void Register(string name, UsageSource source)
        {
            if (source == null)
            {
                return;
            }
            
            lock (syncRoot)
            {
                if (!records.ContainsKey(name))
                {
                    UsageRecord record = new UsageRecord();

                    record.Source = source;
                    
                    records.Add(name, record);
                }
            }
        }

        /// <summary>
        /// Works like Register but stores the failure instead, so usage events for this name still
        /// find a record and are counted.
        /// </summary>
        public void RegisterError(string name, Exception error)
        {
            if (error == null)
            {
                return;
            }
            
            lock (syncRoot)
            {
                if (!records.ContainsKey(name))
                {
                    UsageRecord record = new UsageRecord();

                    record.Error = error;
                    
                    records.Add(name, record);
                }
            }
        }

        
        /// <summary>
        /// Expects exactly five arguments and reads positions 0, 2 and 4 as name, detail and record
        /// key, skipping 1 and 3. Any other count is ignored, and a non-string at a used position
        /// throws on the cast.
        /// </summary>
        public void OnUsage(UsageEvent usageEvent, params object[] args)
        {
            if (args.Length != 5)
            {
                return;
            }

            string name = (string)args[0];

            string detail = (string)args[2];

            string key = (string)args[4];

            // The type checks run in this order and stop at the first match; an event of any other
            // type is ignored.
            if (usageEvent is PrimaryUsageEvent)
            {
                TrackPrimary(key, name, detail);
            }
            else if (usageEvent is SecondaryUsageEvent)
            {
                TrackSecondary(key, name, detail);
            }
            else if (usageEvent is TertiaryUsageEvent)
            {
                TrackTertiary(key, name, detail);
            }
        }
        
        private void TrackPrimary(string key, string name, string detail)
        {
            lock (syncRoot)
            {
                UsageRecord record = FindRecord(key);

                if (record != null)
                {
                    string usageName = name;

                    string usageDetail = detail;

                    // The constructor throws on a null name or detail; the exception leaves
                    // OnUsage after the lock is released.
                    UsageKey usageKey = new UsageKey(usageName, usageDetail);

                    if (!record.PrimaryUsages.TryGetValue(usageKey, out UsageCounter counter))
                    {
                        // A new counter starts at zero, so the Increment below sets its FirstUse.
                        counter = new UsageCounter(usageKey.Name, usageKey.Detail);

                        record.PrimaryUsages.Add(usageKey, counter);
                    }
                    
                    counter.Increment();
                }
            }
        }       

        private void TrackSecondary(string key, string name, string detail)
        {
            lock (syncRoot)
            {
                UsageRecord record = FindRecord(key);

                if (record != null)
                {
                    string usageName = name;

                    string usageDetail = detail;

                    UsageKey usageKey = new UsageKey(usageName, usageDetail);

                    if (!record.SecondaryUsages.TryGetValue(usageKey, out UsageCounter counter))
                    {
                        counter = new UsageCounter(usageKey.Name, usageKey.Detail);

                        record.SecondaryUsages.Add(usageKey, counter);
                    }
                    
                    counter.Increment();
                }
            }
        }

        private void TrackTertiary(string key, string name, string detail)
        {
            lock (syncRoot)
            {
                UsageRecord record = FindRecord(key);

                if (record != null)
                {
                    string usageName = name;

                    string usageDetail = detail;

                    UsageKey usageKey = new UsageKey(usageName, usageDetail);

                    if (!record.TertiaryUsages.TryGetValue(usageKey, out UsageCounter counter))
                    {
                        counter = new UsageCounter(usageKey.Name, usageKey.Detail);

                        record.TertiaryUsages.Add(usageKey, counter);
                    }
                    
                    counter.Increment();
                }
            }
        }

        /// <summary>
        /// Returns null both for a null key, instead of letting the dictionary throw, and for a key
        /// that was never registered.
        /// </summary>
        private UsageRecord FindRecord(string key)
        {
            if (key != null)
            {
                if (records.TryGetValue(key, out UsageRecord record))
                {
                    return record;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Null or empty input gives an empty string. Otherwise the UTF-8 bytes go into a
        /// HashBuilder seeded with 0, and its Hash is returned as Base64.
        /// </summary>
        public string HashName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return string.Empty;
            }

            HashBuilder hash = new HashBuilder(0);

            byte[] bytes = Encoding.UTF8.GetBytes(name);

            hash.Update(bytes, 0, bytes.Length);

            return Convert.ToBase64String
                (
                    hash.Hash
                );
        }                            
    }    
}
