/*
 * Carries a byte array and its size; the setters are internal, so esyuzr fills them after
 * construction.
 */
namespace IronPdf.Extensions {
	internal sealed class esyuzs : esyuwj {
		
		public byte[] pdgjir {
			get {
				return this.data;
			}
			internal set {
				this.data = value;
			}
		}
		
		public int pdgjis {
			get {
				return this.size;
			}
			internal set {
				this.size = value;
			}
		}
		
		private byte[] data;
		
		private int size;
	}
}
