/*
 * Keeps a byte array and a size fixed at construction; the size is stored as given, unchecked
 * against the array length.
 */
namespace IronPdf.Extensions {
	
	internal sealed class esyuzt : esyuwi {
		
		private readonly byte[] data;
		
		private readonly int size;
		
		public esyuzt(byte[] data, int size) {
			this.data = data;
			this.size = size;
		}
		
		public byte[] gsnosw {
			get {
				return this.data;
			}
		}
		
		public int gsnosx {
			get {
				return this.size;
			}
		}
	}
}
