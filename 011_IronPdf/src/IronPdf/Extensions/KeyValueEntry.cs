/*
 * Splits a line of text into a name and a value at the first occurrence of a separator character,
 * and throws on null, empty or separator-free input.
 */
using System;
namespace IronPdf.Extensions {
	internal sealed class KeyValueEntry {
		private string name;
		private fvduxk value;
		/// <summary>
		/// Both setters reset this to null, so text cached for an earlier name or value is not
		/// reused.
		/// </summary>
		private string cachedText;
		public string Name {
			set {
				name = value;
				cachedText = null;
			}
		}
		public fvduxk Value {
			get {
				return value;
			}
			set {
				this.value = value;
				cachedText = null;
			}
		}
		public static KeyValueEntry Parse(string text) {
			if (text == null)
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(110720), fvedlp.igfdbs(1897)));
			if (text.Length == fvedlp.igfdbs(0))
				throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(110656), fvedlp.igfdbs(1898)));
			KeyValueEntry entry = new KeyValueEntry();
			int index = text.IndexOf((char)fvedlp.igfdbs(78));
			bool notFound = index == -1;
			if (notFound)
				throw new ArgumentException(fvdvhf.lgbvvv(fvedlo.igfdbp(114625), fvedlp.igfdbs(1899)));
			entry.Name = text.Substring(fvedlp.igfdbs(0), index).Trim();
			// Everything after the separator is passed on untrimmed, so any later separators stay
			// part of the value.
			entry.Value = fvduxk.vkojaw(text.Substring(index + fvedlp.igfdbs(1)));
			return entry;
		}
		internal KeyValueEntry() {
		}
	}
}
