/*
 * Groups up to four ubeoch entries that share one owning ubeocu and one integer setting, with a
 * mode that decides which of them are live. In the mode given by ubepde.sqfaer(1), only entry1 is
 * used. yng and yni move the object to the mode from sqfaer(2) by copying entry1 into other slots.
 * egrxii(int) pushes the setting into every entry through qwbjlk, and sxdhrt does the same for the
 * owner. xddftu writes the live entries to a stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class ubeoci : ubenxr, ubenzz, ubenyc
	{
		private const int ModeSplit = 2;
		private const int ModeNone = 0;
		private const int ModeSingle = 1;

		private ubeocu owner;
		private ubeoch entry1;
		private ubeoch entry0;
		private ubeoch entry2;
		private ubeoch entry3;
		private int settingValue;
		private int mode;

		public ubeoci() : base(new ubenyo(string.Empty), ubepde.sqfaer(0) != 0)
		{
			mode = ubepde.sqfaer(0);
		}

		public ubeoci(ubeocu parent, int value) : base(new ubenyo(string.Empty), ubepde.sqfaer(0) != 0)
		{
			owner = parent;
			settingValue = value;
		}

		/// <summary>
		/// Copies each non-null slot of source under that slot's own index, then calls
		/// egrxii(settingValue) as its last step so every copy receives this object's setting.
		/// </summary>
		public ubeoci(ubeocu parent, ubeoci source, int value) : base(new ubenyo(string.Empty), ubepde.sqfaer(0) != 0)
		{
			owner = parent;
			mode = source.yne();
			settingValue = value;
			if (source.egrxii() != null) {
				entry1 = new ubeoch(owner, source.egrxii(), ubepde.sqfaer(1));
			}
			if (source.egrxij() != null) {
				entry0 = new ubeoch(owner, source.egrxij(), ubepde.sqfaer(0));
			}
			if (source.egrxik() != null) {
				entry2 = new ubeoch(owner, source.egrxik(), ubepde.sqfaer(2));
			}
			if (source.egrxil() != null) {
				entry3 = new ubeoch(owner, source.egrxil(), ubepde.sqfaer(3));
			}
			this.egrxii(settingValue);
		}

		/// <summary>
		/// Starts in the single-entry mode with entry1 built from the given entry, and the setting
		/// is applied to it at once.
		/// </summary>
		public ubeoci(ubeocu parent, ubeoch source, int value) : base(new ubenyo(string.Empty), ubepde.sqfaer(0) != 0)
		{
			owner = parent;
			entry1 = new ubeoch(parent, source, ubepde.sqfaer(1));
			settingValue = value;
			entry1.qwbjlk(settingValue);
			mode = ubepde.sqfaer(1);
		}
		
		public ubeoci(ubeocu parent, ubenxr source, int value) : base(new ubenyo(string.Empty), ubepde.sqfaer(0) != 0)
		{
			owner = parent;
			entry1 = new ubeoch(parent, source, value, ubepde.sqfaer(1));
			settingValue = value;
			mode = ubepde.sqfaer(1);
			entry1.qwbjlk(settingValue);
		}

		protected ubeoch egrxii()
		{
			return entry1;
		}

		protected ubeoch egrxij()
		{
			return entry0;
		}

		protected ubeoch egrxik()
		{
			return entry2;
		}

		protected ubeoch egrxil()
		{
			return entry3;
		}

		protected int yne()
		{
			return mode;
		}

		/// <summary>
		/// When entry2 is null, the result depends only on whether entry3 exists; when entry2 is
		/// present, the result is sqfaer(1) != 0.
		/// </summary>
		public bool ynf()
		{
			bool flag = (entry2 == null ? 0 : 1) == 0;
			bool result;
			if (flag) {
				result = (entry3 != null);
			}
			else {
				result = (ubepde.sqfaer(1) != 0);
			}
			return result;
		}

		public bool ynh()
		{
			return entry0 != null;
		}

		/// <summary>
		/// Leaving the single mode splits entry1 into copies at indexes 2 and 3 and then drops
		/// entry1, so entry1 must be non-null on entry. Already in split mode, it fills only
		/// missing slots from a remaining entry1; in any other mode it does nothing.
		/// </summary>
		public void yng()
		{
			if (mode == ubepde.sqfaer(1)) {
				mode = ubepde.sqfaer(2);
				entry2 = new ubeoch(owner, entry1, ubepde.sqfaer(2));
				entry2.qwbjlk(settingValue);
				entry3 = new ubeoch(owner, entry1, ubepde.sqfaer(3));
				entry3.qwbjlk(settingValue);
				entry1 = null;
				return;
			}
			if (mode != ubepde.sqfaer(2)) {
				return;
			}
			if (entry2 == null && entry1 != null) {
				entry2 = new ubeoch(owner, entry1, ubepde.sqfaer(2));
				entry2.qwbjlk(settingValue);
			}
			if (entry3 == null && entry1 != null) {
				entry3 = new ubeoch(owner, entry1, ubepde.sqfaer(3));
				entry3.qwbjlk(settingValue);
			}
			entry1 = null;
		}

		/// <summary>
		/// Unlike yng, this keeps entry1 and adds an index-0 copy beside it, and only from the
		/// single mode.
		/// </summary>
		public void yni()
		{
			if (mode == ubepde.sqfaer(1)) {
				entry0 = new ubeoch(owner, entry1, ubepde.sqfaer(0));
				mode = ubepde.sqfaer(2);
				entry0.qwbjlk(settingValue);
			}
		}
		
		/// <summary>
		/// Sets split mode before anything else, so the mode changes even for an unlisted index.
		/// Index 4, not 3, selects entry3, and any other unlisted index stores nothing. The entry
		/// is given this owner and setting before it is stored.
		/// </summary>
		public void egrxii(ubeoch entry, int index)
		{
			mode = ubepde.sqfaer(2);
			entry.sxdhrt(owner);
			entry.qwbjlk(settingValue);
			entry.qwbjlj(index);
			switch (index) {
			case 0:
				entry0 = entry;
				return;
			case 1:
				entry1 = entry;
				return;
			case 2:
				entry2 = entry;
				return;
			case 4:
				entry3 = entry;
				return;
			default:
				return;
			}
		}
		
		/// <summary>
		/// Same index mapping as the overload above, but each entry is built here with the current
		/// setting.
		/// </summary>
		public void egrxii(ubenxr source, int index)
		{
			mode = ubepde.sqfaer(2);
			switch (index) {
			case 0:
				entry0 = new ubeoch(owner, source, settingValue, index);
				return;
			case 1:
				entry1 = new ubeoch(owner, source, settingValue, index);
				return;
			case 2:
				entry2 = new ubeoch(owner, source, settingValue, index);
				return;
			case 4:
				entry3 = new ubeoch(owner, source, settingValue, index);
				return;
			default:
				return;
			}
		}
		
		public void sxdhrr(bool vot)
		{
		}
		
		public void sxdhrs(bool vpe)
		{
		}
		
		/// <summary>
		/// Each existing entry gets the new owner, keeping all slots tied to one document.
		/// </summary>
		public void sxdhrt(ubeocu document)
		{
			owner = document;
			if (entry1 != null) {
				entry1.sxdhrt(owner);
			}
			if (entry0 != null) {
				entry0.sxdhrt(owner);
			}
			if (entry2 != null) {
				entry2.sxdhrt(owner);
			}
			if (entry3 != null) {
				entry3.sxdhrt(owner);
			}
		}
		
		public void egrxii(int value)
		{
			settingValue = value;
			if (entry1 != null) {
				entry1.qwbjlk(settingValue);
			}
			if (entry0 != null) {
				entry0.qwbjlk(settingValue);
			}
			if (entry2 != null) {
				entry2.qwbjlk(settingValue);
			}
			if (entry3 != null) {
				entry3.qwbjlk(settingValue);
			}
		}
		
		/// <summary>
		/// Single mode writes only entry1. Split mode writes the non-null slots in the order 0, 2,
		/// 3, then 1. Any other mode writes nothing.
		/// </summary>
		public virtual void xddftu(Stream output)
		{
			if (mode == ubepde.sqfaer(1)) {
				entry1.xddftu(output);
				return;
			}
			if (mode != ubepde.sqfaer(2)) {
				return;
			}
			if (entry0 != null) {
				entry0.xddftu(output);
			}
			if (entry2 != null) {
				entry2.xddftu(output);
			}
			if (entry3 != null) {
				entry3.xddftu(output);
			}
			if (entry1 != null) {
				entry1.xddftu(output);
			}
		}
	}
}
