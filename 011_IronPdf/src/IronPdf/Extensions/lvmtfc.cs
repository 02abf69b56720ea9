/*
 * Builds a stream dictionary for a profile (lvmtdb) by picking one of three lvmtfm names from its
 * hbumqh component count, then storing that count and a compression level.
 */
namespace IronPdf.Extensions
{
	internal class lvmtfc : lvmtgw
	{
		public lvmtfc(lvmtdb profile) : this(profile, -1)
		{
		}

		public lvmtfc(lvmtdb profile, int compressionLevel)
		{
			int components = profile.hbumqh;
			// Only offsets 0, 2 and 3 from dykfqh(1) are accepted, and any other count throws
			// lvmtev with the count at the start of its message.
			switch (components - lvmxrj.dykfqh(1))
			{
			case 0:
				base.dfisuc(lvmtfm.docuis, lvmtfm.docuni);
				break;
			case 2:
				base.dfisuc(lvmtfm.docuis, lvmtfm.docunj);
				break;
			case 3:
				base.dfisuc(lvmtfm.docuis, lvmtfm.docunk);
				break;
			default:
				throw new lvmtev(components + lvmxri.dykfqh(262465));
			}
			base.dfisuc(lvmtfm.docuuv, new lvmtfp(components));
			base.jyoqry(compressionLevel);
			base.docvgk = profile.hbumqh;
		}
	}
}
