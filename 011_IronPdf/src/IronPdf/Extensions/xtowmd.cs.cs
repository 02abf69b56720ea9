/*
 * Holds a list of statuses plus two optional lists, revoked certificate IDs and CRLs, each kept as
 * an oqleyf. The private constructor, reached through GetInstance, reads statuses from a fixed
 * position and sorts the remaining elements by tag. The Get methods convert the stored elements
 * into typed arrays on each call, and yyhkcw writes the same three parts back into an oqlfaa.
 */
using System;

namespace IronPdf.Extensions {
	internal sealed class RevocationResponseContent
		: oqlexw
	{
		private readonly oqleyf statuses;
		private readonly oqleyf revokedCertIds;
		private readonly oqleyf crls;

		private RevocationResponseContent(oqleyf sequence)
		{
			statuses = oqleyf.fbhefc(sequence[oqlkwl.mkhgyn(0)]);

			for (int index = oqlkwl.mkhgyn(1); index < sequence.tujmde; index += oqlkwl.mkhgyn(1))
			{
				oqleyk tagged = oqleyk.wjxkxm(sequence[index]);
				// A tag number of 0 goes to revokedCertIds and any other tag goes to crls. If a
				// tag repeats, the later element replaces the earlier one.
				if (tagged.nhbstn == 0)
				{
					revokedCertIds = oqleyf.fbhefc(tagged, oqlkwl.mkhgyn(1) != 0);
				}
				else
				{
					crls = oqleyf.fbhefc(tagged, oqlkwl.mkhgyn(1) != 0);
				}
			}
		}

		public static RevocationResponseContent GetInstance(
			object obj)
		{
			// Null matches neither type, so it reaches the ArgumentException.
			return (obj is RevocationResponseContent content) ? content : ((obj is oqleyf) ? (new RevocationResponseContent((oqleyf)obj)) : throw new ArgumentException(oqlkwk.mkhgyn(231381) + oqldid.ghhvox(obj), oqlkwk.mkhgyn(231364)));
		}

		public oqlfnz[] GetStatuses()
		{
			oqlfnz[] array = new oqlfnz[statuses.tujmde];
			for (int index = oqlkwl.mkhgyn(0); index < array.Length; index += oqlkwl.mkhgyn(1))
			{
				array[index] = oqlfnz.hqmsve(statuses[index]);
			}
			return array;
		}

		public oqlfkg[] GetRevokedCertIds()
		{
			// Returns null rather than an empty array when the input carried no cert ID element;
			// GetCrls does the same for crls.
			if (revokedCertIds == null)
			{
				return null;
			}
			oqlfkg[] array = new oqlfkg[revokedCertIds.tujmde];
			for (int index = oqlkwl.mkhgyn(0); index < array.Length; index += oqlkwl.mkhgyn(1))
			{
				array[index] = oqlfkg.ibwybz(revokedCertIds[index]);
			}
			return array;
		}

		public oqlfbz[] GetCrls()
		{
			if (crls == null)
			{
				return null;
			}
			oqlfbz[] array = new oqlfbz[crls.tujmde];
			for (int index = oqlkwl.mkhgyn(0); index < array.Length; index += oqlkwl.mkhgyn(1))
			{
				array[index] = oqlfbz.thktvr(crls[index]);
			}
			return array;
		}

		public override oqleyb yyhkcw()
		{
			oqlexx vector = new oqlexx(statuses);

			AddOptionalTagged(vector, oqlkwl.mkhgyn(0), revokedCertIds);
			AddOptionalTagged(vector, oqlkwl.mkhgyn(1), crls);

			return new oqlfaa(vector);
		}

		private void AddOptionalTagged(oqlexx vector, int tagNumber, oqlexw value)
		{
			if (value != null)
			{
				vector.Add(new oqlexw[oqlkwl.mkhgyn(1)]
				{new oqlfai(oqlkwl.mkhgyn(1)!=0, tagNumber, value)});
			}
		}
	}
}
