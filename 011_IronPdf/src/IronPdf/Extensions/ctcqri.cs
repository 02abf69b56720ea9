/*
 * Provides one shared ctcqrb handler whose overrides all return fixed values and whose xvvfvp does
 * nothing. ctcqrh maps keys to it through ydn.
 */
namespace IronPdf.Extensions {
	internal sealed class ctcqri : ctcqrb {
		private static readonly ctcqri instance = new ctcqri();

		private ctcqri() {
		}

		/// <summary>
		/// The settings argument is ignored, and the base receives null.
		/// </summary>
		private ctcqri(ctcqqs settings) : base((ctcqqs) null) {
		}

		public override bool xvvfvi() {
			return ctcrst.rxbajm(1) != 0;
		}

		public static ctcqri ydn() {
			return instance;
		}

		/// <summary>
		/// Gives the short type name, the same form ctcqrh uses as its type cache key.
		/// </summary>
		public static string ydo() {
			return typeof(ctcqri).Name;
		}

		public override int xarnih() {
			return ctcrst.rxbajm(5);
		}

		public override bool xvvfvj(int value) {
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvk() {
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvl(ctcqrm item) {
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvm() {
			return ctcrst.rxbajm(1) != 0;
		}

		public override bool xvvfvn() {
			return ctcrst.rxbajm(1) != 0;
		}

		public override void xvvfvp() {}
	}
}
