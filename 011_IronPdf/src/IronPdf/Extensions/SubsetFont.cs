/*
 * Builds a font program from glyphs and stores its output on the inherited font object. Callers
 * set source data with SetSourceData, then call Build. Build picks the stored form by kind, copies
 * any name it finds into the entries, and leaves a fresh program for Program and ProgramData. The
 * nested variants fix the subtype, kind and variant id.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal abstract class SubsetFont : FontObject
	{
		private string label;

		private byte[] primaryData = null;

		private byte[] secondaryData = null;

		protected string variantId = null;

		protected string fontName;

		protected fvdyql fontProgram;

		/// <summary>
		/// Hides the setter-only base Name; it stays null until Build finds a name.
		/// </summary>
		public new string Name => fontName;

		public fvdyql Program => fontProgram;

		public byte[] ProgramData
		{
			get
			{
				// Matches Build's choice of tjmumg or tjmumh for the same kind, and throws before
				// Build because fontProgram is still null.
				if (fvdypw.rpyzcp.Equals(this.ylsslc(fvdypw.rpyzvq)))
				{
					return fontProgram.tjmumg();
				}
				return fontProgram.tjmumh();
			}
		}

		protected SubsetFont(fvdypw subtype, fvdypw kind)
			: base(subtype, kind)
		{
		}

		public void SetSourceData(byte[] primary, byte[] secondary, string sourceLabel)
		{
			primaryData = primary;
			label = sourceLabel;
			secondaryData = secondary;
		}

		public void Build(fvdwbw context, fvdvnc[] glyphs, object[] arguments)
		{
			// The last argument is true only for kind rpyzco, which Variant1 uses.
			fontProgram = new fvdyql(context, glyphs, arguments, variantId, fvdypw.rpyzco.Equals(this.ylsslc(fvdypw.rpyzvq)));
			fontProgram.tjmump(primaryData, secondaryData, label);
			if (fvdypw.rpyzcp.Equals(this.ylsslc(fvdypw.rpyzvq)))
			{
				MemoryStream memoryStream = new MemoryStream();
				// Glyph bytes are concatenated in array order.
				for (int i = 0; i < glyphs.Length; i++)
				{
					byte[] array = glyphs[i].rucklg();
					memoryStream.Write(array, 0, array.Length);
				}
				this.Data = memoryStream.ToArray();
				this.CompressedData = fontProgram.tjmumg();
			}
			else
			{
				this.CompressedData = fontProgram.tjmumh();
			}
			fontName = fvdyql.tjmumn(fontProgram.jbsfdq).fkacdt("/name");
			if (fontName != null)
			{
				this.ylsslt(fvdypw.rpyzpf, new fvdyrh(fontName, true));
			}
			// A second instance replaces the first, so Program and ProgramData read from it, not
			// from the one whose output was stored above.
			fontProgram = new fvdyql(context, glyphs, arguments, variantId, fvdypw.rpyzco.Equals(this.ylsslc(fvdypw.rpyzvq)));
			fontProgram.tjmump(primaryData, secondaryData, label);
		}

		public class Variant0 : SubsetFont
		{
			public Variant0()
				: base(fvdypw.rpyzcq, fvdypw.rpyzcp)
			{
				variantId = "0";
				this.ylsslt(fvdypw.rpyzss, new fvdypz(4980));
			}
		}

		public class Variant1 : SubsetFont
		{
			public Variant1()
				: base(fvdypw.rpyzcr, fvdypw.rpyzco)
			{
				variantId = "1";
			}
		}

		public class Variant2 : SubsetFont
		{
			public Variant2()
				: base(fvdypw.rpyzyn, fvdypw.rpyzcl)
			{
				variantId = "2";
				this.ylsslt(fvdypw.rpyzss, new fvdypz(2414));
			}
		}
	}
}
