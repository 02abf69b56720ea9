/*
 * Collects characters into a text buffer under a current name, which comes from the constructor, a
 * token or xvvfvi(string). When xvvfvk runs with more than ctcrst.rxbajm(0) characters buffered,
 * it hands the text to the object from upekbl.dxsbfh() through one of three setters chosen by
 * name. If that object is null, it appends a ctcqsn node wrapping a ctcqoa name/text pair to the
 * container from dxsbfn() instead.
 */
namespace IronPdf.Extensions
{
	internal sealed class ctcqrf : ctcqrb
	{
		private string currentName = string.Empty;

		private string textBuffer = string.Empty;

		public ctcqrf()
			: base(null)
		{
		}

		public ctcqrf(ctcqqs owner, string name)
			: base(owner)
		{
			xvvfvp();
			currentName = name;
		}

		public override bool xvvfvi()
		{
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvj(int character)
		{
			textBuffer += ((char)character).ToString();
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvk()
		{
			ctcqoa entry = null;
			ctcqsn node = null;
			int length = textBuffer.Length;
			// Shorter text is neither delivered nor cleared, so it keeps accumulating until a
			// later call.
			if (length > ctcrst.rxbajm(0))
			{
				ctcqmw target = upekbl.dxsbfh();
				if (target != null)
				{
					// A name matching none of the three strings delivers nothing, but the buffer
					// is still cleared below.
					if (currentName.Equals(ctcrsw.rxbajm("", 61207)))
					{
						target.vwtukq(textBuffer);
					}
					if (currentName.Equals(ctcrsw.rxbajm("", 59254)))
					{
						target.vwtuky(textBuffer);
					}
					if (currentName.Equals(ctcrsw.rxbajm("", 58581)))
					{
						target.vwtukx(textBuffer);
					}
				}
				else
				{
					// If both lookups return null, the buffered text is dropped.
					ctcqsj container = upekbl.dxsbfn();
					if (container != null)
					{
						if (currentName.Equals(ctcrsw.rxbajm("", 61207)))
						{
							entry = new ctcqoa(currentName, textBuffer);
							node = new ctcqsn(container, entry);
							container.yeq().nqiajh(node);
						}
						if (currentName.Equals(ctcrsw.rxbajm("", 59254)))
						{
							entry = new ctcqoa(currentName, textBuffer);
							node = new ctcqsn(container, entry);
							container.yeq().nqiajh(node);
						}
						if (currentName.Equals(ctcrsw.rxbajm("", 58581)))
						{
							entry = new ctcqoa(currentName, textBuffer);
							node = new ctcqsn(container, entry);
							container.yeq().nqiajh(node);
						}
					}
				}
				xvvfvp();
			}
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvl(ctcqrm token)
		{
			// Renaming leaves pending text in place, so it is delivered under the new name.
			currentName = token.rgcqmh;
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvm()
		{
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvn()
		{
			return ctcrst.rxbajm(1) != 0;
		}

		public void xvvfvi(string name)
		{
			currentName = name;
		}

		public override void xvvfvo(ctcqqs owner)
		{
			upekbl = owner;
			// Changing owner discards any text gathered for the previous owner.
			xvvfvp();
		}

		public override void xvvfvp()
		{
			textBuffer = string.Empty;
		}
	}
}
