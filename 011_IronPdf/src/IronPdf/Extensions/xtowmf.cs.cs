/*
 * Wraps a list of RevocationDetails: GetInstance keeps a received oqleyf as is, the params
 * constructor wraps the given details in an oqlfaa, and yyhkcw returns the stored element
 * unchanged.
 */
using System;

namespace IronPdf.Extensions {
	internal sealed class RevocationRequestContent
		: oqlexw
	{
		private readonly oqleyf content;

		private RevocationRequestContent(oqleyf sequence)
		{
			content = sequence;
		}

		public static RevocationRequestContent GetInstance(
			object obj)
		{
			return (obj is RevocationRequestContent request) ? request : ((obj is oqleyf) ? (new RevocationRequestContent((oqleyf)obj)) : throw new ArgumentException(oqlkwk.mkhgyn(229391) + oqldid.ghhvox(obj), oqlkwk.mkhgyn(229502)));
		}

		public RevocationRequestContent(
			params RevocationDetails[] details)
		{
			content = new oqlfaa(details);
		}

		public RevocationDetails[] GetDetails()
		{
			// Each call parses every element again through RevocationDetails.GetInstance and
			// returns a new array.
			RevocationDetails[] array = new RevocationDetails[content.tujmde];
			for (int index = oqlkwl.mkhgyn(0); index < array.Length; index += oqlkwl.mkhgyn(1))
			{
				array[index] = RevocationDetails.GetInstance(content[index]);
			}
			return array;
		}

		public override oqleyb yyhkcw()
		{
			return content;
		}
	}
}
