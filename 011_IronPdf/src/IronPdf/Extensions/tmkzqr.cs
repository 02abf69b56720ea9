/*
 * Keeps a keyed table of numbered clones of tmkzqq objects. gmyrys clones an object, numbers it
 * from a running counter and stores it under the clone's rdxjpq key. The first gmyryr lookup seeds
 * four default tmkzqq entries, skipping any whose key is already present, and then returns the
 * stored entry or null. yvsver writes nothing to the stream.
 */
using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class tmkzqr : tmkzpv, tmkzpt, tmkzps, tmkznv
	{
		private Boolean 	defaultsLoaded;
		private readonly Hashtable entries;

		private int nextNumber;

		public tmkzqr( tmkzsn doc) : base( doc ) 
		{
			entries = new Hashtable();
		}

		private void EnsureDefaults()
		{
			// The flag is set before seeding, so the defaults are added only once, on the first
			// lookup, and an earlier entry with a default's key is left in place.
			defaultsLoaded = true;
			if (!entries.ContainsKey(tmkzqq.ljjrkv.rdxjpq()))
			{
				gmyrys(tmkzqq.ljjrkv);
			}
			if (!entries.ContainsKey(tmkzqq.ljjrks.rdxjpq()))
			{
				gmyrys(tmkzqq.ljjrks);
			}
			if (!entries.ContainsKey(tmkzqq.ljjrkt.rdxjpq()))
			{
				gmyrys(tmkzqq.ljjrkt);
			}
			if (!entries.ContainsKey(tmkzqq.ljjrku.rdxjpq()))
			{
				gmyrys(tmkzqq.ljjrku);
			}
		}

		public tmkzqq gmyryr( String key )
		{
			if(defaultsLoaded == false)
			{
				this.EnsureDefaults();
			}
			if(entries.ContainsKey(key))
			{
				return (tmkzqq)entries[key];
			}
			// An unknown key gives null, not an exception.
			return null;
		}

		/// <summary>
		/// The stored clone is numbered by counting every entry added, so entries get 0, 1, 2 and
		/// so on in the order added.
		/// </summary>
		public void gmyrys(tmkzqq pdfobj )
		{
            tmkzqq clon = new tmkzqq(this.igfpce, pdfobj );
			clon.rdxjpr();
			clon.rdxjpf(nextNumber++);
			// Indexer assignment replaces any earlier entry under the same key, and the counter
			// still advances, so the numbers can have gaps.
			entries[clon.rdxjpq()] = clon;
		}

		public override void yvsver( Stream stream )
        {

        }
    }
}
