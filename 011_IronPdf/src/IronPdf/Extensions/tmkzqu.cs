/*
 * Keeps four separate keyed tables: one of tmkzmv values and three of strings. Each table has its
 * own setter and its own getter.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class tmkzqu
    {
		private readonly 	Hashtable objectEntries;
		private readonly 	Hashtable firstStrings;
		private readonly 	Hashtable secondStrings;
		private readonly 	Hashtable thirdStrings;

		public tmkzqu()
		{
			this.firstStrings = new Hashtable();
			this.thirdStrings = new Hashtable();
			this.secondStrings = new Hashtable();
			this.objectEntries = new Hashtable();
		}

		public void pqdnpb( String key, tmkzmv value )
		{
			// Indexer assignment replaces an earlier value under the same key instead of throwing,
			// and the setters for the string tables behave the same way.
			this.objectEntries[key] = value;
		}

        public void pqdnpc(String key, String value)
        {
            this.firstStrings[key] = value;
        }

        public void pqdnpd( String key,String value )
		{
			this.secondStrings[key] = value;
		}
		public void pqdnpe( String key,String value )
		{
			this.thirdStrings[key] = value;
        }
        /// <summary>
        /// The getters return the live tables rather than copies, so a caller's changes show up
        /// here.
        /// </summary>
        public Hashtable pqdnpf()
        {
            return this.objectEntries;
        }
        public Hashtable pqdnpg()
        {
            return this.firstStrings;
        }
        public Hashtable pqdnph()
		{
			return this.secondStrings;
		}
		public Hashtable pqdnpi()
		{
			return this.thirdStrings;
		}
	}
}
