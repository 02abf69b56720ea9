/*
 * Two wrappers each keep one wxewmb value and, in yvqutm, pass it to a different method of the
 * given target, returning that result; wxewmr keeps its own copy of an array slice for indexed
 * reads.
 */
#pragma warning disable CS1591
namespace IronPdf.Extensions {
	internal sealed class wxewmp : wxewmn {
		protected readonly wxewmb _value;

		public wxewmp(wxewmb value) {
			_value = value;
		}

		public wxewmh yvqutm(wxewmh target) {
			return target.mnqaax(_value);
		}
	}

	internal sealed class wxewmq : wxewmn {
		protected readonly wxewmb _value;

		public wxewmq(wxewmb value) {
			_value = value;
		}

		public wxewmh yvqutm(wxewmh target) {
			return target.mnqaay(_value);
		}
	}

	internal sealed class wxewmr : wxewmg {
		private readonly wxewmh[] _items;

		private static wxewmh[] CopyRange(wxewmh[] source, int offset, int count) {
			wxewmh[] copy = new wxewmh[count];

			for(int index = 0; index < count; index++)
				copy[index] = source[offset + index];

			return copy;
		}

		/// <summary>
		/// Copying means later writes to source don't show here; an offset plus count past the end
		/// of source throws.
		/// </summary>
		public wxewmr(wxewmh[] source, int offset, int count) {
			_items = CopyRange(source, offset, count);
		}

		public int xkbgqu { get { return _items.Length; } }

		public wxewmh yldrad(int index) {
			return _items[index];
		}
	}
}
