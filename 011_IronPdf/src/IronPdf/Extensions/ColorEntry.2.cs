/*
 * Represents one RGB color that can be written to a stream either as a full definition or as a
 * short reference made of a prefix and its index. A full definition is red, green and blue, each
 * after its own byte prefix, followed by one closing byte. Except in the constructor that takes an
 * explicit index, the index comes from a lookup on the document link inherited from the base
 * class, whenever that link is present. The lookup also runs again when vjvkrw reassigns the
 * document. Equality and hashing use only the three components and never the index.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ColorEntry : ctcqpr, ctcqpp, ctcqpo, ctcqnr
	{
		private const byte Terminator = 59;

		private static readonly byte[] bluePrefix;

		private static readonly byte[] greenPrefix;

		private static readonly byte[] referencePrefix;

		private static readonly byte[] redPrefix;

		private readonly int blue;

		/// <summary>
		/// Not readonly because vjvkrw reassigns it after construction; it keeps the int default of
		/// 0 when no link is present.
		/// </summary>
		private int index;

		private readonly int green;

		private readonly int red;

		/// <summary>
		/// Sets the index directly without any lookup; ColorTable uses this constructor to seed its
		/// fixed starting entries.
		/// </summary>
		protected internal ColorEntry(ctcqsj document, int red, int green, int blue, int index)
			: base(document)
		{
			this.red = red;
			this.green = green;
			this.blue = blue;
			this.index = index;
		}

		public ColorEntry(ctcqsj document, ColorEntry other)
			: base(document)
		{
			// A null other leaves all three components at the int default of 0.
			if (other != null)
			{
				red = other.GetRed();
				green = other.GetGreen();
				blue = other.GetBlue();
			}
			// Runs after the components are assigned, so this entry is passed on with its final
			// color values.
			if (base.mwyyup != null)
			{
				index = base.mwyyup.yeq().nqiajh(this);
			}
		}

		public ColorEntry(ctcqsj document, ctcqmr source)
			: base(document)
		{
			if (source != null)
			{
				blue = source.efaqqn;
				red = source.efaqqp;
				green = source.efaqqo;
			}
			if (base.mwyyup != null)
			{
				index = base.mwyyup.yeq().nqiajh(this);
			}
		}

		public ColorEntry(ctcqsj document, int red, int green, int blue)
			: base(document)
		{
			this.red = red;
			this.blue = blue;
			this.green = green;
			if (base.mwyyup != null)
			{
				index = base.mwyyup.yeq().nqiajh(this);
			}
		}

		/// <summary>
		/// Compares red, then green, then blue; a non-ColorEntry argument or the first differing
		/// component returns the early result at once.
		/// </summary>
		public override bool Equals(object obj)
		{
			ColorEntry other = obj as ColorEntry;
			if (other == null)
			{
				return ctcrst.rxbajm(0) != 0;
			}
			if (red != other.GetRed())
			{
				return ctcrst.rxbajm(0) != 0;
			}
			if (green != other.GetGreen())
			{
				return ctcrst.rxbajm(0) != 0;
			}
			return blue == other.GetBlue();
		}

		public int GetBlue()
		{
			return blue;
		}

		public int GetIndex()
		{
			return index;
		}

		public int GetGreen()
		{
			return green;
		}

		/// <summary>
		/// Built only from the three components, so entries that Equals treats as equal always hash
		/// alike.
		/// </summary>
		public override int GetHashCode()
		{
			return (red << ctcrst.rxbajm(37)) | (green << ctcrst.rxbajm(7)) | blue;
		}

		public int GetRed()
		{
			return red;
		}

		/// <summary>
		/// The index is refreshed after the base call, so it follows the link that call leaves in
		/// base.mwyyup; with no link the old index stays.
		/// </summary>
		public override void vjvkrw(ctcqsj document)
		{
			ctcqsj target = document;
			base.vjvkrw(target);
			if (base.mwyyup != null)
			{
				index = base.mwyyup.yeq().nqiajh(this);
			}
		}

		/// <summary>
		/// An IOException from either write is caught here and not passed on to the caller.
		/// </summary>
		public void WriteReference(Stream output)
		{
			try
			{
				output.Write(referencePrefix, ctcrst.rxbajm(0), referencePrefix.Length);
				byte[] array = lyuied(index);
				output.Write(array, ctcrst.rxbajm(0), array.Length);
			}
			catch (IOException)
			{
			}
		}

		public override void yufoxk(Stream output)
		{
		}

		/// <summary>
		/// Emits red, green and blue in that fixed order, each after its own prefix; unlike
		/// WriteReference, stream exceptions reach the caller.
		/// </summary>
		public void WriteDefinition(Stream output)
		{
			output.Write(redPrefix, ctcrst.rxbajm(0), redPrefix.Length);
			byte[] redBytes = lyuied(red);
			output.Write(redBytes, ctcrst.rxbajm(0), redBytes.Length);
			output.Write(greenPrefix, ctcrst.rxbajm(0), greenPrefix.Length);
			byte[] greenBytes = lyuied(green);
			output.Write(greenBytes, ctcrst.rxbajm(0), greenBytes.Length);
			output.Write(bluePrefix, ctcrst.rxbajm(0), bluePrefix.Length);
			byte[] blueBytes = lyuied(blue);
			output.Write(blueBytes, ctcrst.rxbajm(0), blueBytes.Length);
			output.WriteByte((byte)ctcrst.rxbajm(69));
		}

		public void WriteClosing(Stream output)
		{
		}

		/// <summary>
		/// Fills all four prefix arrays once, before any instance can write, by converting stored
		/// strings through ctcqmy.ybh.
		/// </summary>
		static ColorEntry()
		{
			bluePrefix = ctcqmy.ybh(ctcrsw.rxbajm("", 58766));
			referencePrefix = ctcqmy.ybh(ctcrsw.rxbajm("", 60683));
			redPrefix = ctcqmy.ybh(ctcrsw.rxbajm("", 58231));
			greenPrefix = ctcqmy.ybh(ctcrsw.rxbajm("", 59096));
		}
	}
}
