using System;
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed partial class tmkzqr : tmkzpv, tmkzpt, tmkzps, tmkznv
	{
		/// <summary>
		/// Set once the default entries have been added, so later lookups do not add them again.
		/// </summary>
		private Boolean 	defaultsLoaded;
		private readonly Hashtable entries;

		public tmkzqr( tmkzsn doc) : base( doc ) 
		{
			entries = new Hashtable();
		}

		/// <summary>
		/// Adds each default entry only when its key is absent, so an entry already added under the
		/// same key is kept.
		/// </summary>
		private void EnsureDefaults()
		{
			// The flag is set before the defaults are added, so a failure while adding them is not
			// retried on a later lookup.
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

		/// <summary>
		/// Defaults are added on the first lookup. An unknown key returns null.
		/// </summary>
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
			return null;
		}

		/// <summary>
		/// The stored clone is numbered with the entry count before insertion, so distinct keys get
		/// 0, 1, 2 and so on.
		/// </summary>
		public void gmyrys(tmkzqq pdfobj )
		{
            tmkzqq clon = new tmkzqq(this.igfpce, pdfobj );
			clon.rdxjpr();
			clon.rdxjpf(entries.Count);
			entries[clon.rdxjpq()] = clon;
		}

		public override void yvsver( Stream stream )
        {

        }
    }
}
