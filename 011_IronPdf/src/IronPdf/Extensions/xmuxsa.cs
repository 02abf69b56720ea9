/*
 * Holds up to four entry objects for one numbered object and keeps them tied to a shared owner
 * document and object number. It starts as a single main entry, and advrgr or advrgs can split
 * that entry into base, second or third entries, switching the mode. advrgt and advrgu can also
 * install entries directly. toevwp and advrgv push a new owner or number down to every entry
 * present. yladgd writes the entries the current mode selects to a stream.
 */
using IronPdf.Forms;
using IronPdf.Logging;
using IronPdf.Pdf;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class xmuxsa : xmuxnj, xmuxpr, xmuxnu
	{
		private const int SecondKind = 2;

		private const int BaseKind = 0;

		private const int MainKind = 1;

		/// <summary>
		/// Owner handed to each entry this class creates, and re-pushed to all entries by toevwp.
		/// </summary>
		private xmuxsm document;

		private xmuxrz mainEntry;

		private xmuxrz baseEntry;

		private xmuxrz secondEntry;

		private xmuxrz thirdEntry;

		/// <summary>
		/// Number copied into every entry through filrnb so that all entries report the same
		/// object.
		/// </summary>
		private int objectNumber;

		/// <summary>
		/// Chooses what yladgd writes: the dmgoao(1) value means the main entry alone, the
		/// dmgoao(3) value means every non-null entry, and any other value writes nothing.
		/// </summary>
		private int mode;

		public xmuxsa()
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			mode = xmuzqi.dmgoao(0);
		}

		public xmuxsa(xmuxsm owner, int number)
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			document = owner;
			objectNumber = number;
		}

		public xmuxsa(xmuxsm owner, xmuxsa source, int number)
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			document = owner;
			objectNumber = number;
			mode = source.GetMode();
			if (source.GetMainEntry() != null)
			{
				mainEntry = new xmuxrz(document, source.GetMainEntry(), xmuzqi.dmgoao(1));
			}
			if (source.GetBaseEntry() != null)
			{
				baseEntry = new xmuxrz(document, source.GetBaseEntry(), xmuzqi.dmgoao(0));
			}
			if (source.GetSecondEntry() != null)
			{
				secondEntry = new xmuxrz(document, source.GetSecondEntry(), xmuzqi.dmgoao(3));
			}
			if (source.GetThirdEntry() != null)
			{
				thirdEntry = new xmuxrz(document, source.GetThirdEntry(), xmuzqi.dmgoao(14));
			}
			// The copied entries do not yet carry this object's number, so advrgv stamps it on
			// each of them.
			advrgv(objectNumber);
		}

		public xmuxsa(xmuxsm owner, xmuxrz entry, int number)
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			document = owner;
			objectNumber = number;
			mode = xmuzqi.dmgoao(1);
			mainEntry = new xmuxrz(owner, entry, xmuzqi.dmgoao(1));
			// The copied entry keeps its own number until filrnb stamps this object's number on
			// it.
			mainEntry.filrnb(objectNumber);
		}

		public xmuxsa(xmuxsm owner, xmuxnj item, int number)
			: base(new xmuxog(string.Empty), xmuzqi.dmgoao(0) != 0)
		{
			document = owner;
			mainEntry = new xmuxrz(owner, item, number, xmuzqi.dmgoao(1));
			mode = xmuzqi.dmgoao(1);
			objectNumber = number;
			mainEntry.filrnb(objectNumber);
		}

		protected xmuxrz GetMainEntry()
		{
			return mainEntry;
		}

		protected xmuxrz GetBaseEntry()
		{
			return baseEntry;
		}

		protected xmuxrz GetSecondEntry()
		{
			return secondEntry;
		}

		protected xmuxrz GetThirdEntry()
		{
			return thirdEntry;
		}

		protected int GetMode()
		{
			return mode;
		}

		/// <summary>
		/// True once a split has produced a second or third entry.
		/// </summary>
		public bool advrgp()
		{
			return secondEntry != null || thirdEntry != null;
		}

		public bool advrgq()
		{
			return baseEntry != null;
		}

		public void advrgr()
		{
			// Replaces the main entry with second and third copies of it, using kinds dmgoao(3)
			// and dmgoao(14), and then drops the main entry.
			if (mode == xmuzqi.dmgoao(1))
			{
				mode = xmuzqi.dmgoao(3);
				secondEntry = new xmuxrz(document, mainEntry, xmuzqi.dmgoao(3));
				secondEntry.filrnb(objectNumber);
				thirdEntry = new xmuxrz(document, mainEntry, xmuzqi.dmgoao(14));
				thirdEntry.filrnb(objectNumber);
				mainEntry = null;
			}
			else if (mode == xmuzqi.dmgoao(3))
			{
				// When already split, only fills the missing slots, and only if a main entry
				// remains to copy from.
				if (secondEntry == null && mainEntry != null)
				{
					secondEntry = new xmuxrz(document, mainEntry, xmuzqi.dmgoao(3));
					secondEntry.filrnb(objectNumber);
				}
				if (thirdEntry == null && mainEntry != null)
				{
					thirdEntry = new xmuxrz(document, mainEntry, xmuzqi.dmgoao(14));
					thirdEntry.filrnb(objectNumber);
				}
				mainEntry = null;
			}
		}

		/// <summary>
		/// Unlike advrgr, this keeps the main entry and adds a base copy of it, so yladgd then
		/// writes base before main.
		/// </summary>
		public void advrgs()
		{
			if (mode != xmuzqi.dmgoao(1))
			{
				return;
			}
			mode = xmuzqi.dmgoao(3);
			baseEntry = new xmuxrz(document, mainEntry, xmuzqi.dmgoao(0));
			baseEntry.filrnb(objectNumber);
		}

		/// <summary>
		/// Adopts an existing entry: rebinds its owner and number and sets its kind to match the
		/// slot. A kind other than 0, 1, 2 or 4 fills no slot, but the mode and the entry are still
		/// changed.
		/// </summary>
		public void advrgt(xmuxrz entry, int kind)
		{
			mode = xmuzqi.dmgoao(3);
			entry.toevwp(document);
			entry.filrnb(objectNumber);
			entry.filrna(kind);
			switch (kind)
			{
			case 0:
				baseEntry = entry;
				break;
			case 1:
				mainEntry = entry;
				break;
			case 2:
				secondEntry = entry;
				break;
			case 4:
				thirdEntry = entry;
				break;
			}
		}

		/// <summary>
		/// Builds the entry from the item instead of adopting one. As in advrgt, a kind outside 0,
		/// 1, 2 and 4 only changes the mode.
		/// </summary>
		public void advrgu(xmuxnj item, int kind)
		{
			mode = xmuzqi.dmgoao(3);
			switch (kind)
			{
			case 0:
				baseEntry = new xmuxrz(document, item, objectNumber, kind);
				break;
			case 1:
				mainEntry = new xmuxrz(document, item, objectNumber, kind);
				break;
			case 2:
				secondEntry = new xmuxrz(document, item, objectNumber, kind);
				break;
			case 4:
				thirdEntry = new xmuxrz(document, item, objectNumber, kind);
				break;
			}
		}

		public void ujglup(bool bemr)
		{
		}

		public void ujgluq(bool benc)
		{
		}

		/// <summary>
		/// Changes the owner and propagates it, so entries never point to a stale document.
		/// </summary>
		public void toevwp(xmuxsm benn)
		{
			document = benn;
			if (mainEntry != null)
			{
				mainEntry.toevwp(document);
			}
			if (baseEntry != null)
			{
				baseEntry.toevwp(document);
			}
			if (secondEntry != null)
			{
				secondEntry.toevwp(document);
			}
			if (thirdEntry != null)
			{
				thirdEntry.toevwp(document);
			}
		}

		public void advrgv(int number)
		{
			objectNumber = number;
			if (mainEntry != null)
			{
				mainEntry.filrnb(objectNumber);
			}
			if (baseEntry != null)
			{
				baseEntry.filrnb(objectNumber);
			}
			if (secondEntry != null)
			{
				secondEntry.filrnb(objectNumber);
			}
			if (thirdEntry != null)
			{
				thirdEntry.filrnb(objectNumber);
			}
		}

		/// <summary>
		/// Write order matters in split mode: base, second, third, then main, skipping any null
		/// slots.
		/// </summary>
		public void yladgd(Stream beos)
		{
			if (mode == xmuzqi.dmgoao(1))
			{
				mainEntry.yladgd(beos);
				return;
			}
			if (mode != xmuzqi.dmgoao(3))
			{
				return;
			}
			if (baseEntry != null)
			{
				baseEntry.yladgd(beos);
			}
			if (secondEntry != null)
			{
				secondEntry.yladgd(beos);
			}
			if (thirdEntry != null)
			{
				thirdEntry.yladgd(beos);
			}
			if (mainEntry != null)
			{
				mainEntry.yladgd(beos);
			}
		}
	}
}
