/*
 * A do-nothing handler whose checks all return true, whose juuter reports 2 and whose ybdjey does
 * nothing; the registry stores its one shared instance for keys whose type text contains
 * "Component".
 */
namespace IronPdf.Extensions {
	using System;
	internal sealed class jyczjv : jyczjo {
		private static readonly jyczjv sharedInstance = new jyczjv();
		private jyczjv() {
		}
		private jyczjv(jyczjf context) : base((jyczjf) null) {
		}
		public override Boolean ybdjer() {
			return true;
		}
		/// <summary>
		/// Returns the same object on every call, so all such keys share one handler.
		/// </summary>
		public static jyczjv bumqgl() {
			return sharedInstance;
		}
		public static String aviy() {
			return typeof(jyczjv).Name;
		}
		public override int juuter() {
			return 2;
		}
		public override Boolean ybdjes(int index) {
			return true;
		}
		public override Boolean ybdjet() {
			return true;
		}
		public override Boolean ybdjeu(jyczjz arguments) {
			return true;
		}
		public override Boolean ybdjev() {
			return true;
		}
		public override Boolean ybdjew() {
			return true;
		}
		public override void ybdjey() {
		}
	}
}
