/*
 * Tests strings for equality and hashes them from a seed read from the tick count at construction,
 * so hash codes can differ between instances.
 */
namespace IronPdf.Extensions
{
    internal sealed class SeededStringComparer : System.Collections.Generic.IEqualityComparer<string>
    {
        public SeededStringComparer()
        {
            // Hashes depend on this seed, so one dictionary must keep a single comparer instance.
            hashSeed = System.Environment.TickCount;
        }
        
        public bool Equals(string x, string y)
        {
            return string.Equals(x, y, (System.StringComparison)fvedlp.igfdbs(13));
        }
        
        public int GetHashCode(string key)
        {
            int hash = hashSeed;
            
			for (int i = fvedlp.igfdbs(0); i < key.Length; i += fvedlp.igfdbs(1))
			{
                // Mixes each character into the running hash, shifting and xoring.
                hash += (hash << fvedlp.igfdbs(33)) ^ key[i];
			}
            
			// Subtracts shifted copies to spread the mixed bits.
			hash -= hash >> fvedlp.igfdbs(82);
			hash -= hash >> fvedlp.igfdbs(26);
			hash -= hash >> fvedlp.igfdbs(59);

			return hash;
		}
        
        private int hashSeed;
    }
}
