/*
 * Keeps one border entry per side number and writes them all to a stream. The entries are created
 * with this object's kind. The constructors either copy another instance's entries, rebuilding
 * each one with the new kind, or fill the table from a side bitmask. qqkkww and qqkkwx test the
 * same mask bits and touch the same keys, so they mirror each other.
 */
namespace IronPdf.Extensions
{
	using System.Collections;
    using System.IO;
	internal sealed class dqutgz : dqutgm
	{
		/// <summary>
		/// Setting an existing key replaces that side's earlier border.
		/// </summary>
		private readonly Hashtable borders;

		/// <summary>
		/// Stays 1 for the public constructors, so the 0x50 mask also covers key 36.
		/// </summary>
		private readonly int kind = 1;

		protected internal dqutgz(dqutje owner, int borderKind, dqutgz source)
			: base(owner)
		{
			borders = new Hashtable();
			kind = borderKind;
			if (source != null) {
				// Each source border is rebuilt with this kind rather than shared.
				foreach (DictionaryEntry entry in source.qqkkwv()) {
					int side = (int) entry.Key;
					dqutgy border = (dqutgy) entry.Value;
					borders[side] = new dqutgy(ambcag, kind, border);
				}
			}
		}

		protected internal dqutgz(dqutje owner, int borderKind, int sides, float width, dqutdm color)
			: base(owner)
		{
			kind = borderKind;
			borders = new Hashtable();
			// Style is fixed at 1 here.
			qqkkww(sides, 1, width, color);
		}

		public dqutgz()
			: base(null)
		{
			borders = new Hashtable();
		}

		public dqutgz(int sides, int style, float width, dqutdm color)
			: base(null)
		{
			borders = new Hashtable();
			qqkkww(sides, style, width, color);
		}

		private void SetBorder(int side, int style, float width, dqutdm color)
		{
			dqutgy value = new dqutgy(ambcag, kind, side, style, width, color);
			borders[side] = value;
		}

		/// <summary>
		/// Returns the live table, so callers' changes affect this object.
		/// </summary>
		protected internal Hashtable qqkkwv()
		{
			return borders;
		}

		public void qqkkww(int sides, int style, float width, dqutdm color)
		{
			if ((sides & 0xD) == 13) {
				SetBorder(1, style, width, color);
			}
			if ((sides & 2) == 2) {
				SetBorder(2, style, width, color);
			}
			if ((sides & 4) == 4) {
				SetBorder(13, style, width, color);
			}
			if ((sides & 2) == 2) {
				SetBorder(4, style, width, color);
			}
			// For example, sides 0x50 sets key 35, and key 36 too when kind is 1, while 0x10 alone
			// sets neither.
			if ((sides & 0x50) == 80) {
				SetBorder(35, style, width, color);
				if (kind == 1) {
					SetBorder(36, style, width, color);
				}
			}
		}

		public void qqkkwx(int sides)
		{
			if ((sides & 0xD) == 13) {
				borders.Remove(1);
			}
			if ((sides & 2) == 2) {
				borders.Remove(2);
			}
			if ((sides & 4) == 4) {
				borders.Remove(13);
			}
			if ((sides & 2) == 2) {
				borders.Remove(4);
			}
			if ((sides & 0x50) == 80) {
				borders.Remove(35);
				if (kind == 1) {
					borders.Remove(36);
				}
			}
		}

        /// <summary>
        /// Entries are written in Hashtable enumeration order, which is not insertion order.
        /// </summary>
        public override void ysifim(Stream output)
		{
			foreach (dqutgy value in borders.Values) {
                ((dqutgy)value).ysifim(output);
			}
		}
	}
}
