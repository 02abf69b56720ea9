/*
 * Counts how often one name-and-detail pair has been seen and when. The first Increment stamps
 * FirstUse, each later one moves LastUse forward, and Duration is the gap between the two;
 * UsageTracker creates one counter per pair and increments it under its own lock.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class UsageCounter
    {
        private DateTime firstUse;
        
        private DateTime? lastUse;
        
        private string name;
        
        private string detail;
        
        private int count;

        public string Name { set { name = value; } }
        
        public string Detail { get { return detail; } set { detail = value; } }

        public int Count { get { return count; } set { count = value; } }
        
        public DateTime FirstUse { get { return firstUse; } }

        public DateTime? LastUse { get { return lastUse; } }

        public TimeSpan? Duration
        {
            get 
            {
                if (!lastUse.HasValue)
                {
                    return null;
                }
                
                return lastUse.Value - firstUse;
            }
        }
        
        public UsageCounter(string name, string detail)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }
            
            if (detail == null)
            {
                throw new ArgumentNullException(nameof(detail));
            }
            
            Name = name;
            
            Detail = detail;
        }

        /// <summary>
        /// Count decides which stamp to set. After calls at t1, t2 and t3, FirstUse is t1, LastUse
        /// is t3 and Duration is t3 minus t1; after a single call, LastUse and Duration stay null.
        /// </summary>
        public void Increment()
        {
            if (Count == 0)
            {
                firstUse = DateTime.UtcNow;
            }
            else
            {
                lastUse = DateTime.UtcNow;
            }
            
            Count += 1;
        }
    }
}
