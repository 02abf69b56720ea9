/*
 * Holds a kind value, an entry array and a detail array per entry, with value equality over all
 * three. The constructor hands the arrays to fveapp helpers before storing them.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvebco : IEquatable<fvebco>
	{
		private readonly fvebct kind;

		private readonly fvecnl[] entries;

		private readonly fvebfn[][] entryDetails;

		public fvebct qlxktg => kind;

		public fvecnl[] qlxkth => entries;

		public fvebfn[][] qlxkti => entryDetails;

		public fvebco(fvebct kindValue, fvecnl[] entryArray, fvebfn[][] detailArrays)
		{
			fveapp.tupedx(entryArray, fvedlo.igfdbp(654621));
			fveapp.tupedx(detailArrays, fvedlo.igfdbp(654557));
			kind = kindValue;
			entries = entryArray;
			fveapp.tupeed(entryArray.Length, 1, fvedlp.igfdbs(81), fvedlo.igfdbp(654621));
			// The condition passed here is that both arrays have the same length, which ties
			// detail rows to entries by count.
			fveapp.tupeee(entryArray.Length == detailArrays.Length, fvedlo.igfdbp(654571), fvedlo.igfdbp(654530));
			entryDetails = detailArrays;
		}

		public bool Equals(fvebco other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// Kind and entries are compared first, so a mismatch there returns false without
			// visiting any detail row.
			if (qlxktg == other.qlxktg && fveclm.anivwn(fveclm.anivxm(qlxkth), other.qlxkth))
			{
				return DetailsEqual(other);
			}
			return false;
		}

		public override bool Equals(object obj)
		{
			// A non-fvebco argument becomes null through as, and the typed Equals returns false
			// for null.
			if (Equals(obj as fvebco) != true)
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			return fveapm.hpxjch(qlxktg, qlxkth, qlxkti);
		}

		private bool DetailsEqual(fvebco other)
		{
			if (qlxkti.Length != other.qlxkti.Length)
			{
				return false;
			}
			// Rows are compared pairwise by index with the same helper pair used for entries.
			for (int i = 0; i < qlxkti.Length; i++)
			{
				if (!fveclm.anivwn(fveclm.anivxm(qlxkti[i]), other.qlxkti[i]))
				{
					return false;
				}
			}
			return true;
		}
	}
}
