/*
 * Holds up to four child parts (main, top, left, right), each a kblilp, plus a layout mode that
 * decides which parts are written to a stream. Constructors either wrap one element as the main
 * part or copy another instance's parts. Later calls can split main into left and right copies,
 * add a top copy, or place an element in a chosen slot, and each of these switches the mode. The
 * context and level are stored here and pushed into every existing child when they are set through
 * yceynn(kblimc) or msotre(int).
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblilq : kbligz, kblijh, kblihk
	{
		private const int LeftSlot = 2;

		private const int TopSlot = 0;

		private const int MainSlot = 1;

		/// <summary>
		/// Handed to every child built here; it is null after the parameterless constructor until
		/// yceynn(kblimc) sets it.
		/// </summary>
		private kblimc context;

		private kblilp mainElement;

		private kblilp topElement;

		private kblilp leftElement;

		private kblilp rightElement;

		/// <summary>
		/// Applied to children through their yceynn(int); changing it later needs msotre(int) so
		/// that existing children follow.
		/// </summary>
		private int level;

		/// <summary>
		/// Compared only against kbljmm.ohbdnm(1) and kbljmm.ohbdnm(5) below; any other value makes
		/// ywdgql write nothing and ynr change nothing.
		/// </summary>
		private int layoutMode;

		public kblilq()
			: base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
		{
			layoutMode = kbljmm.ohbdnm(0);
		}

		public kblilq(kblimc parentContext, int elementLevel)
			: base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
		{
			context = parentContext;
			level = elementLevel;
		}

		/// <summary>
		/// Copies each non-null part of source into a new child bound to parentContext, then
		/// applies elementLevel to all of them through msotre(int).
		/// </summary>
		public kblilq(kblimc parentContext, kblilq source, int elementLevel)
			: base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
		{
			context = parentContext;
			level = elementLevel;
			layoutMode = source.ynp();
			if (source.msotre() != null)
			{
				mainElement = new kblilp(context, source.msotre(), kbljmm.ohbdnm(1));
			}
			if (source.msotrf() != null)
			{
				topElement = new kblilp(context, source.msotrf(), kbljmm.ohbdnm(0));
			}
			if (source.msotrg() != null)
			{
				leftElement = new kblilp(context, source.msotrg(), kbljmm.ohbdnm(5));
			}
			if (source.msotrh() != null)
			{
				rightElement = new kblilp(context, source.msotrh(), kbljmm.ohbdnm(2));
			}
			msotre(level);
		}

		/// <summary>
		/// Wraps one element as the main part and starts in the single-part mode, so ywdgql writes
		/// only that part.
		/// </summary>
		public kblilq(kblimc parentContext, kblilp element, int elementLevel)
			: base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
		{
			context = parentContext;
			level = elementLevel;
			mainElement = new kblilp(parentContext, element, kbljmm.ohbdnm(1));
			layoutMode = kbljmm.ohbdnm(1);
			mainElement.yceynn(level);
		}

		public kblilq(kblimc parentContext, kbligz element, int elementLevel)
			: base(new kblihw(string.Empty), kbljmm.ohbdnm(0) != 0)
		{
			context = parentContext;
			level = elementLevel;
			mainElement = new kblilp(parentContext, element, elementLevel, kbljmm.ohbdnm(1));
			layoutMode = kbljmm.ohbdnm(1);
			mainElement.yceynn(level);
		}

		protected kblilp msotre()
		{
			return mainElement;
		}

		protected kblilp msotrf()
		{
			return topElement;
		}

		protected kblilp msotrg()
		{
			return leftElement;
		}

		protected kblilp msotrh()
		{
			return rightElement;
		}

		protected int ynp()
		{
			return layoutMode;
		}

		/// <summary>
		/// With a left part present, the result is kbljmm.ohbdnm(1) != 0; without one, it is
		/// whether a right part exists.
		/// </summary>
		public bool ynq()
		{
			if (leftElement != null)
			{
				return kbljmm.ohbdnm(1) != 0;
			}
			return rightElement != null;
		}

		public bool yns()
		{
			return topElement != null;
		}

		/// <summary>
		/// In single-part mode, main is copied into new left and right children and then dropped,
		/// which switches to split mode; this needs main to be non-null. In split mode, only the
		/// missing sides are filled from main before main is dropped.
		/// </summary>
		public void ynr()
		{
			if (layoutMode == kbljmm.ohbdnm(1))
			{
				layoutMode = kbljmm.ohbdnm(5);
				leftElement = new kblilp(context, mainElement, kbljmm.ohbdnm(5));
				rightElement = new kblilp(context, mainElement, kbljmm.ohbdnm(2));
				rightElement.yceynn(level);
				leftElement.yceynn(level);
				mainElement = null;
				return;
			}
			if (layoutMode != kbljmm.ohbdnm(5))
			{
				return;
			}
			if (leftElement == null && mainElement != null)
			{
				leftElement = new kblilp(context, mainElement, kbljmm.ohbdnm(5));
				leftElement.yceynn(level);
			}
			if (rightElement == null && mainElement != null)
			{
				rightElement = new kblilp(context, mainElement, kbljmm.ohbdnm(2));
				rightElement.yceynn(level);
			}
			mainElement = null;
		}

		/// <summary>
		/// Unlike ynr, main is kept, so a later split-mode write emits the top copy and then main.
		/// </summary>
		public void ynt()
		{
			if (layoutMode == kbljmm.ohbdnm(1))
			{
				topElement = new kblilp(context, mainElement, kbljmm.ohbdnm(0));
				layoutMode = kbljmm.ohbdnm(5);
				topElement.yceynn(level);
			}
		}

		/// <summary>
		/// Slots 1, 0, 2 and 4 select main, top, left and right, and replace any part already in
		/// that slot. The mode switches even when slot matches no case and no child is created.
		/// </summary>
		public void msotre(kbligz element, int slot)
		{
			layoutMode = kbljmm.ohbdnm(5);
			switch (slot)
			{
				case 1:
					mainElement = new kblilp(context, element, level, slot);
					break;
				case 0:
					topElement = new kblilp(context, element, level, slot);
					break;
				case 2:
					leftElement = new kblilp(context, element, level, slot);
					break;
				case 4:
					rightElement = new kblilp(context, element, level, slot);
					break;
			}
		}

		public void yceynl(bool vsv)
		{
		}

		public void yceynm(bool vtg)
		{
		}

		/// <summary>
		/// Rebinds this object and each existing child to the new context.
		/// </summary>
		public void yceynn(kblimc vtr)
		{
			context = vtr;
			if (mainElement != null)
			{
				mainElement.yceynn(context);
			}
			if (topElement != null)
			{
				topElement.yceynn(context);
			}
			if (leftElement != null)
			{
				leftElement.yceynn(context);
			}
			if (rightElement != null)
			{
				rightElement.yceynn(context);
			}
		}

		public void msotre(int newLevel)
		{
			level = newLevel;
			if (mainElement != null)
			{
				mainElement.yceynn(level);
			}
			if (topElement != null)
			{
				topElement.yceynn(level);
			}
			if (leftElement != null)
			{
				leftElement.yceynn(level);
			}
			if (rightElement != null)
			{
				rightElement.yceynn(level);
			}
		}

		/// <summary>
		/// Single-part mode writes main alone and needs it to be non-null. Split mode writes top,
		/// left, right, then main, and skips absent parts, so this sequence sets the output order.
		/// </summary>
		public virtual void ywdgql(Stream vuw)
		{
			if (layoutMode == kbljmm.ohbdnm(1))
			{
				mainElement.ywdgql(vuw);
				return;
			}
			if (layoutMode != kbljmm.ohbdnm(5))
			{
				return;
			}
			if (topElement != null)
			{
				topElement.ywdgql(vuw);
			}
			if (leftElement != null)
			{
				leftElement.ywdgql(vuw);
			}
			if (rightElement != null)
			{
				rightElement.ywdgql(vuw);
			}
			if (mainElement != null)
			{
				mainElement.ywdgql(vuw);
			}
		}
	}
}
