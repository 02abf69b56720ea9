/*
 * Keeps a hit count for one name pair, along with the UTC time of its first hit and of its latest
 * later hit. qlwfip records one hit, and svebuk reports the span between those two times once
 * there have been at least two. The class has no locking of its own; tomiuv only calls it while
 * holding its lock.
 */
using System;
namespace IronPdf.Extensions
{
    
    internal sealed class tomiuw
    {
        
        /// <summary>
        /// Stays DateTime.MinValue until the first qlwfip call.
        /// </summary>
        private DateTime firstHitUtc;
        
        /// <summary>
        /// Null until a second hit, because the first hit writes only firstHitUtc.
        /// </summary>
        private DateTime? lastHitUtc;
        
        private string firstName;
        
        private string secondName;
        
        private int hitCount;

        public string svebuf 
        { 
            set => firstName = value; 
        }
        public string svebug 
        { 
            get => secondName; 
            set => secondName = value; 
        }
        /// <summary>
        /// Publicly settable; setting it back to 0 makes the next qlwfip overwrite firstHitUtc
        /// while lastHitUtc keeps its old value.
        /// </summary>
        public int svebuh 
        { 
            get => hitCount; 
            set => hitCount = value; 
        }
        public DateTime svebui 
        { 
            get => firstHitUtc; 
        }
        public DateTime? svebuj 
        { 
            get => lastHitUtc; 
        }
        public TimeSpan? svebuk 
        { 
            get
            {
                // Example: hits at 10:00:00 and 10:00:05 give 5 seconds; after only one hit the
                // result is null.
                if(lastHitUtc == null)
                {
                    return null;
                }
                return lastHitUtc.Value - firstHitUtc;
            }
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="std_redacted_entryAssembly">Std_Redacted_EntryAssembly.</param>
        /// <param name="std_redacted_executingAssembly">Std_Redacted_ExecutingAssembly.</param>
        public tomiuw(string std_redacted_entryAssembly, string std_redacted_executingAssembly)
        {
            if(std_redacted_entryAssembly == null)
            {
                throw new ArgumentNullException(nameof(std_redacted_entryAssembly));
            }
            if(std_redacted_executingAssembly == null)
            {
                throw new ArgumentNullException(nameof(std_redacted_executingAssembly));
            }
            svebuf = std_redacted_entryAssembly;
            svebug = std_redacted_executingAssembly;
        }

        /// <summary>
        /// Qlwfip.
        /// </summary>
        public void qlwfip()
        {
            // The zero count marks the first hit, so the count is checked before it is incremented
            // below.
            if(svebuh == 0)
            {
                firstHitUtc = DateTime.UtcNow;
            } else
            {
                lastHitUtc = DateTime.UtcNow;
            }
            tomiuw counter = this;
            int currentCount = counter.svebuh;
            counter.svebuh = (currentCount + 1);
        }
    }
}
