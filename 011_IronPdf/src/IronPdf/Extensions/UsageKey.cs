/*
 * Immutable name-and-detail pair used as the dictionary key for usage counters. Both parts are
 * required, so the constructor rejects null for either.
 */
using System;

namespace IronPdf.Extensions
{
    internal struct UsageKey
      : 
        IEquatable<UsageKey>
    {        
        public readonly string Name;
        
        public readonly string Detail;

        public UsageKey(string name, string detail)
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

        public bool Equals(UsageKey other)
        {
            if (string.Equals(Name, other.Name))
            {
                return string.Equals(Detail, other.Detail);
            }

            return false;
        }

        /// <summary>
        /// XOR of the two part hashes ignores order, so a key and its swapped twin land in the same
        /// bucket, and Equals then tells them apart by comparing each part ordinally.
        /// </summary>
        public override int GetHashCode()
        {
            return StableHash.Compute(Name) ^ StableHash.Compute(Detail);
        }
    }    
}
