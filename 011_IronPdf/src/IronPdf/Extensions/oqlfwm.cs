/*
 * Writes view settings to a stream in two optional parts, both read from cmwwwq.avav(). When
 * avbl() holds, it writes a view tag chosen from cfhbma(), then the settings tag, one fixed byte,
 * a separator and the avbg() bytes. When avbe() holds, it writes the optional tag and the shared
 * oqlftm.cmwwwo bytes. The static constructor builds every tag once.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class oqlfwm : oqlftm
	{
		private static readonly byte[] normalViewTag;

		private static readonly byte[] settingsTag;

		private static readonly byte[] fourthViewTag;

		private static readonly byte[] settingsSeparatorTag;

		private static readonly byte[] optionalTag;

		private static readonly byte[] extendedViewTag;

		private static readonly byte[] firstViewTag;

		public oqlfwm(oqlfwe owner)
			: base(owner)
		{
		}

		public override void yasrdg(Stream amer)
		{
		}

		public void vtybce(Stream output)
		{
			if (cmwwwq.avav().avbl())
			{
				int viewMode = cmwwwq.avav().cfhbma();
				// Offset 0 writes the first view tag, 1 the normal tag, 2 no tag and 3 the fourth
				// tag. Any other offset writes the normal and extended tags only when the mode
				// equals mkhgyn(4), and nothing otherwise.
				switch (viewMode - oqlkwl.mkhgyn(1))
				{
					case 0:
						output.Write(firstViewTag, oqlkwl.mkhgyn(0), firstViewTag.Length);
						break;
					case 1:
						output.Write(normalViewTag, oqlkwl.mkhgyn(0), normalViewTag.Length);
						break;
					case 2:
						break;
					case 3:
						output.Write(fourthViewTag, oqlkwl.mkhgyn(0), fourthViewTag.Length);
						break;
					default:
						if (viewMode == oqlkwl.mkhgyn(4))
						{
							output.Write(normalViewTag, oqlkwl.mkhgyn(0), normalViewTag.Length);
							output.Write(extendedViewTag, oqlkwl.mkhgyn(0), extendedViewTag.Length);
						}
						break;
				}
				// The settings bytes follow whatever tag was chosen, even when none was written.
				output.Write(settingsTag, oqlkwl.mkhgyn(0), settingsTag.Length);
				output.WriteByte((byte)oqlkwl.mkhgyn(102));
				output.Write(settingsSeparatorTag, oqlkwl.mkhgyn(0), settingsSeparatorTag.Length);
				byte[] settings = cmwwwq.avav().avbg();
				output.Write(settings, oqlkwl.mkhgyn(0), settings.Length);
			}
			// This check is independent of the first, so either part can appear without the other.
			if (!cmwwwq.avav().avbe())
			{
				return;
			}
			output.Write(optionalTag, oqlkwl.mkhgyn(0), optionalTag.Length);
			output.Write(oqlftm.cmwwwo, oqlkwl.mkhgyn(0), oqlftm.cmwwwo.Length);
		}

		static oqlfwm()
		{
			normalViewTag = oqlfqt.auxk(oqlkwk.mkhgyn(291530));
			settingsTag = oqlfqt.auxk(oqlkwk.mkhgyn(291607));
			fourthViewTag = oqlfqt.auxk(oqlkwk.mkhgyn(291594));
			settingsSeparatorTag = oqlfqt.auxk(oqlkwk.mkhgyn(291708));
			optionalTag = oqlfqt.auxk(oqlkwk.mkhgyn(291647));
			extendedViewTag = oqlfqt.auxk(oqlkwk.mkhgyn(291626));
			firstViewTag = oqlfqt.auxk(oqlkwk.mkhgyn(291612));
		}
	
	}
	/// <summary>
	/// Holds three integer constants, 1 to 3, and no instance state.
	/// </summary>
	internal sealed class oqlfwo
	{
		public const int wtjdxd = 1;

		public const int wtjdxe = 2;

		public const int wtjdxf = 3;

		public oqlfwo()
		{
		}
	}
}
