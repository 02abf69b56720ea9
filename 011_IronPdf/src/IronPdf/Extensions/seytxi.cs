/*
 * Models a tree node that holds child objects, a list of entries, a parent link, a name and two
 * numbers. Its object number comes from registering the node with the owning document through
 * xtxcjx().aknaxm. The flag calls telicx and telicy pass down to every child, and telicy also
 * reaches every entry. kuwxkt walks the children recursively and calls ucptlt on seytxj items.
 * kuwxkr writes wvqvsi followed by the encoded object number to a stream.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions {
	internal sealed partial class seytxi: seytvi, seytvg, seytvf, seytti {
		public const int wvqvrv = 2;
		public const int wvqvrw = 0;
		public const int wvqvrx = 1;
		private static readonly byte[] markerBytes1;
		private static readonly byte[] markerBytes2;
		private static readonly byte[] markerBytes3;
		private static readonly byte[] markerBytes4;
		private static readonly byte[] markerBytes5;
		private static readonly byte[] markerBytes6;
		private static readonly byte[] markerBytes7;
		private static readonly byte[] markerBytes8;
		public static readonly byte[] wvqvsg;
		public static readonly byte[] wvqvsh;
		public static readonly byte[] wvqvsi;
		public static readonly byte[] wvqvsj;
		public static readonly byte[] wvqvsk;
		public static readonly byte[] wvqvsl;

		private readonly System.Collections.ArrayList children = new System.Collections.ArrayList();

		/// <summary>
		/// Stays -1 until kuwxlb sets it.
		/// </summary>
		private int number = -1;

		private System.Collections.ArrayList entries;

		private seytxi parent;

		/// <summary>
		/// Stays -1 unless a document is supplied or kuwxlc sets it.
		/// </summary>
		private int objectNumber = -1;

		private string name;

		private int orderType = seyvvw.vgnykc(6);

		public seytxi(): base(null) {
			kuwxkq();
		}
		public seytxi(seytya document): base(document) {
			kuwxkq();
			// The document's registry supplies the object number when the node is created.
			objectNumber = this.wvqvlu.xtxcjx().aknaxm(this);
		}

		protected void kuwxkr(System.IO.Stream stream) {
			stream.Write(wvqvsi, seyvvw.vgnykc(0), wvqvsi.Length);
			byte[] numberBytes;
			// Both variables refer to the same array, so the write length matches the bytes
			// produced.
			byte[] buffer = numberBytes = bgjgtu(objectNumber);
			stream.Write(numberBytes, seyvvw.vgnykc(0), buffer.Length);
		}
		protected internal void kuwxkt() {
			for (int index = seyvvw.vgnykc(0); index < children.Count; index += seyvvw.vgnykc(1)) {
				// Children of any other type are skipped during this walk.
				if (children[index] is seytxi)
					((seytxi)(children[index])).kuwxkt();
				else if (children[index] is seytxj)
					((seytxj)(children[index])).ucptlt();
			}
		}
		public int kuwxku() {
			return number;
		}

		public seytxk kuwxkv(int index) {
			// Returns null when no entries list exists; otherwise an out-of-range index throws.
			if (entries != null)
				return ((seytxk)(entries[index]));
			return null;
		}
		public int kuwxkw() {
			return objectNumber;
		}
		public int kuwxkx() {
			return orderType;
		}
		public string kuwxky() {
			return name;
		}
		public seytxi kuwxkz() {
			return parent;
		}
		public void kuwxla(seytya document) {
			wvqvlu = document;
			// Assigning a new document registers the node again and replaces its object number.
			objectNumber = this.wvqvlu.xtxcjx().aknaxm(this);
		}
		public void kuwxlb(int value) {
			number = value;
		}
		public override void telicx(bool flag) {
			base.telicx(flag);
			for (int index = seyvvw.vgnykc(0); index < children.Count; index += seyvvw.vgnykc(1)) {
				((seytvf)(children[index])).telicx(flag);
			}
		}
		public override void telicy(bool flag) {
			base.telicy(flag);
			for (int index = seyvvw.vgnykc(0); index < children.Count; index += seyvvw.vgnykc(1)) {
				var child = (seytvf)(children[index]);
				child.telicy(flag);
			}

			// Entries are visited only after all children.
			for (int entryIndex = seyvvw.vgnykc(0); entryIndex < entries.Count; entryIndex += seyvvw.vgnykc(1)) {
				((seytxk)(entries[entryIndex])).telicy(flag);
			}
		}
		public void kuwxlc(int value) {
			objectNumber = value;
		}

		public void kuwxle(string value) {
			name = value;
		}
		public void kuwxlf(seytxi value) {
			parent = value;
		}
	}
}
