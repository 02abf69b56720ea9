/*
 * Holds three integers: flags and offset, which every write ANDs with the value of
 * ywnjqh.llstbb(28), and a tag stored as given.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class OffsetState
	{

		private int flags;
		private int offset;
		private int tag;

		internal int Flags
		{
			set
			{
				flags = value & ywnjqh.llstbb(28);
			}
			get
			{
				return flags;
			}
		}
		internal int Offset
		{
			set
			{
				offset = value & ywnjqh.llstbb(28);
			}
			get
			{
				return offset;
			}
		}

        public void AddOffset(int amount)
        {
            // The sum or difference is masked again, so after overflow or going negative only the
            // mask's bits survive.
            offset = (offset + amount) & ywnjqh.llstbb(28);
        }
        public void SubtractOffset(int amount)
        {
            offset = (offset - amount) & ywnjqh.llstbb(28);
        }
        public int GetTag()
        {
            return tag;
        }
        public void SetTag(ywnjhn source)
        {
            // Copies source.txyvpn; a null source throws before the tag changes.
            SetTag(source.txyvpn);
        }
        public void SetTag(int value)
        {
            // Unlike flags and offset, the tag is stored without masking.
            tag = value;
        }
		public override string ToString()
		{
			// Prints the stored, already masked values of flags and offset alongside the tag.
			StringBuilder t = new StringBuilder();
			t.Append('{');
			t.Append("viyvkr=");
			t.Append(Flags);
			t.Append(", viyvks=");
			t.Append(Offset);
			t.Append(", dybngt()=");
			t.Append(GetTag());
			t.Append('}');
			return t.ToString();
		}
	}
}
