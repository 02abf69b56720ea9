/*
 * Groups up to four curakb parts in slots 0, 1, 2 and 4, all bound to one shared curako owner and
 * one work index. The mode picks the layout: one mode keeps a lone part in slot1, and the split
 * mode uses any of the slots. Constructors either copy another instance's parts or wrap one source
 * in slot1. xrqmuk moves a lone slot1 part into slot2 and slot4, and ysfxyq writes the parts that
 * the current mode selects.
 */
using System.IO;


namespace IronPdf.Extensions
{
	internal sealed class curakc : curafl, curaht, curafw
	{
		private const int KindWork = 2;

		private const int KindNone = 0;

		private const int KindSingle = 1;


		/// <summary>
		/// Owner passed to every part; ysfxyp replaces it and pushes it down to each non-null slot.
		/// </summary>
		private curako context;


		private curakb slot1;

		private curakb slot0;

		private curakb slot2;

		private curakb slot4;

		/// <summary>
		/// Index given to each part through dfttam; xrqmuo re-applies it to all slots.
		/// </summary>
		private int workIndex;

		/// <summary>
		/// Compared with emplcv(1) and emplcv(3); in any other mode xrqmuk and ysfxyq do nothing.
		/// </summary>
		private int mode;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public curakc()
			: base(new curagi(string.Empty), curcik.emplcv(0) != 0)
		{
			// Context and all slots stay null here.
			mode = curcik.emplcv(0);
		}

		public curakc(curako owner, int index)
			: base(new curagi(string.Empty), curcik.emplcv(0) != 0)
		{
			context = owner;
			workIndex = index;
		}

		public curakc(curako owner, curakc other, int index)
			: base(new curagi(string.Empty), curcik.emplcv(0) != 0)
		{
			context = owner;
			mode = other.xrqmuh();
			// Each non-null part of other is rebuilt for owner with its own slot argument:
			// emplcv(1) for slot1, emplcv(0) for slot0, emplcv(3) for slot2 and emplcv(14) for
			// slot4.
			if (other.xrqmud() != null)
			{
				slot1 = new curakb(context, other.xrqmud(), curcik.emplcv(1));
			}
			if (other.xrqmue() != null)
			{
				slot0 = new curakb(context, other.xrqmue(), curcik.emplcv(0));
			}
			if (other.xrqmuf() != null)
			{
				slot2 = new curakb(context, other.xrqmuf(), curcik.emplcv(3));
			}
			if (other.xrqmug() != null)
			{
				slot4 = new curakb(context, other.xrqmug(), curcik.emplcv(14));
			}
			workIndex = index;
			// Gives the index to every copied part, since the copies above are built without it.
			xrqmuo(workIndex);
		}

		public curakc(curako owner, curakb source, int index)
			: base(new curagi(string.Empty), curcik.emplcv(0) != 0)
		{
			context = owner;
			slot1 = new curakb(owner, source, curcik.emplcv(1));
			// The single-part mode makes ysfxyq write only slot1.
			mode = curcik.emplcv(1);
			workIndex = index;
			slot1.dfttam(workIndex);
		}

		public curakc(curako owner, curafl source, int index)
			: base(new curagi(string.Empty), curcik.emplcv(0) != 0)
		{
			context = owner;
			slot1 = new curakb(owner, source, index, curcik.emplcv(1));
			mode = curcik.emplcv(1);
			workIndex = index;
			slot1.dfttam(workIndex);
		}

		protected curakb xrqmud()
		{
			return slot1;
		}

		protected curakb xrqmue()
		{
			return slot0;
		}

		protected curakb xrqmuf()
		{
			return slot2;
		}

		protected curakb xrqmug()
		{
			return slot4;
		}

		protected int xrqmuh()
		{
			return mode;
		}

		public bool xrqmui()
		{
			// With slot2 set, the result is emplcv(1) != 0; otherwise it is whether slot4 is set.
			if ((slot2 == null ? 0 : 1) == 0)
			{
				return slot4 != null;
			}
			return curcik.emplcv(1) != 0;
		}

		public bool xrqmuj()
		{
			return slot0 != null;
		}

		public void xrqmuk()
		{
			if (mode == curcik.emplcv(1))
			{
				// Switches to the split mode, derives slot2 and slot4 from slot1, and then drops
				// slot1.
				mode = curcik.emplcv(3);
				slot2 = new curakb(context, slot1, curcik.emplcv(3));
				slot2.dfttam(workIndex);
				slot4 = new curakb(context, slot1, curcik.emplcv(14));
				slot4.dfttam(workIndex);
				slot1 = null;
				return;
			}
			if (mode != curcik.emplcv(3))
			{
				return;
			}
			// Already split: this fills only the missing slot2 or slot4 from slot1, then clears
			// slot1.
			if (slot2 == null && slot1 != null)
			{
				slot2 = new curakb(context, slot1, curcik.emplcv(3));
				slot2.dfttam(workIndex);
			}
			if (slot4 == null && slot1 != null)
			{
				slot4 = new curakb(context, slot1, curcik.emplcv(14));
				slot4.dfttam(workIndex);
			}
			slot1 = null;
		}

		public void xrqmum(curakb part, int slot)
		{
			// Mode and the part's slot, owner and index change before the switch, so a slot number
			// outside 0, 1, 2 and 4 alters the part without storing it.
			mode = curcik.emplcv(3);
			part.dfttal(slot);
			part.ysfxyp(context);
			part.dfttam(workIndex);
			switch (slot)
			{
				case 0:
					slot0 = part;
					return;
				case 1:
					slot1 = part;
					return;
				case 2:
					slot2 = part;
					return;
				case 4:
					slot4 = part;
					return;
			}
		}

		public void xrqmun(curafl source, int slot)
		{
			// For slot 3 or an unlisted number, only the mode changes.
			mode = curcik.emplcv(3);
			switch (slot)
			{
				default:
					return;
				case 1:
					slot1 = new curakb(context, source, workIndex, slot);
					return;
				case 0:
					slot0 = new curakb(context, source, workIndex, slot);
					return;
				case 2:
					slot2 = new curakb(context, source, workIndex, slot);
					return;
				case 4:
					break;
				case 3:
					return;
			}
			// Reached only for slot 4.
			slot4 = new curakb(context, source, workIndex, slot);
		}

		public void ysfxyn(bool value)
		{
		}

		public void ysfxyo(bool value)
		{
		}

		public void ysfxyp(curako owner)
		{
			context = owner;
			if (slot1 != null)
			{
				slot1.ysfxyp(context);
			}
			if (slot0 != null)
			{
				slot0.ysfxyp(context);
			}
			if (slot2 != null)
			{
				slot2.ysfxyp(context);
			}
			if (slot4 != null)
			{
				slot4.ysfxyp(context);
			}
		}

		public void xrqmuo(int index)
		{
			workIndex = index;
			if (slot1 != null)
			{
				slot1.dfttam(workIndex);
			}
			if (slot0 != null)
			{
				slot0.dfttam(workIndex);
			}
			if (slot2 != null)
			{
				slot2.dfttam(workIndex);
			}
			if (slot4 != null)
			{
				slot4.dfttam(workIndex);
			}
		}

		public void ysfxyq(Stream output)
		{
			// In the single mode only slot1 is written, and nothing checks it for null.
			if (mode == curcik.emplcv(1))
			{
				slot1.ysfxyq(output);
				return;
			}
			if (mode != curcik.emplcv(3))
			{
				return;
			}
			// In the split mode, each non-null part is written in the order slot0, slot2, slot4,
			// slot1.
			if (slot0 != null)
			{
				slot0.ysfxyq(output);
			}
			if (slot2 != null)
			{
				slot2.ysfxyq(output);
			}
			if (slot4 != null)
			{
				slot4.ysfxyq(output);
			}
			if (slot1 != null)
			{
				slot1.ysfxyq(output);
			}
		}
	}
}
