/*
 * Pairs a certificate template with optional entry extensions. GetInstance turns an oqleyf into
 * this type through the private constructor, the public constructors take the parts directly, and
 * yyhkcw builds an oqlfaa back from both fields.
 */
using System;

namespace IronPdf.Extensions {
	internal sealed class RevocationDetails
		: oqlexw
	{
		private readonly oqlfkk certificateTemplate;
		private readonly oqlfea entryExtensions;

		private RevocationDetails(
			oqleyf sequence)
		{
			certificateTemplate = oqlfkk.txdnwh(sequence[oqlkwl.mkhgyn(0)]);
			// Extensions are read only when tujmde exceeds the index used for them. Otherwise the
			// field is null, as it is after the one-argument constructor.
			entryExtensions = (sequence.tujmde <= oqlkwl.mkhgyn(1)) ? null : oqlfea.gpkxsb(sequence[oqlkwl.mkhgyn(1)]);
		}

		public static RevocationDetails GetInstance(
			object obj)
		{
			return (obj is RevocationDetails details) ? details : ((obj is oqleyf) ? (new RevocationDetails((oqleyf)obj)) : throw new ArgumentException(oqlkwk.mkhgyn(231406) + oqldid.ghhvox(obj), oqlkwk.mkhgyn(231385)));
		}

		public RevocationDetails(
			oqlfkk template)
			: this(template, null)
		{
		}

		public RevocationDetails(
			oqlfkk template,
			oqlfea extensions)
		{
			certificateTemplate = template;
			entryExtensions = extensions;
		}

		public oqlfkk CertificateTemplate => certificateTemplate;
		public oqlfea EntryExtensions => entryExtensions;

		public override oqleyb yyhkcw()
		{
			oqlexx vector = new oqlexx(certificateTemplate);
			vector.rufroe(new oqlexw[oqlkwl.mkhgyn(1)] { entryExtensions });
			return new oqlfaa(vector);
		}
	}
}
