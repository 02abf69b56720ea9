/*
 * Builds a dqutpa stream from a dqutlf profile, storing its component count and data, then applies
 * `leeesr` with the given compression, which defaults to -1.
 */
namespace IronPdf.Extensions
{
	internal sealed class dqutng : dqutpa
	{
		public dqutng(dqutlf profile)
			: this(profile, -1)
		{
		}

		public dqutng(dqutlf profile, int compression)
		{
			int componentCount = profile.brukaj;
			int offset = componentCount - dquyjj.rdaihh(1);
			// Only component counts 1, 3 and 4 are accepted; 2, or 0 (which gives an offset of
			// -1), throws dqutmz.
			switch (offset)
			{
			default:
				throw new dqutmz(string.Format(dquyji.rdaihe(499153), componentCount));
			case 0:
				tdnsvj(dqutnq.uaubhm, dqutnq.uaubmd);
				break;
			case 2:
				tdnsvj(dqutnq.uaubhm, dqutnq.uaubme);
				break;
			case 3:
				tdnsvj(dqutnq.uaubhm, dqutnq.uaubmc);
				break;
			}
			tdnsvj(dqutnq.uaubtp, new dqutnt(componentCount));
			uaucfe = profile.brukai;
			leeesr(compression);
		}
	}
}
