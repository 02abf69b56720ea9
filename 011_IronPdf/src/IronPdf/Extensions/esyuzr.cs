/*
 * Builds an esyuzs from the esyuzt held in sevnus, carrying its array and size across.
 */
namespace IronPdf.Extensions {
	
	internal sealed class esyuzr : esyuwg {
		
		public esyuzr(esyuwe owner, esyuzt source, esyuns context) : base(owner, source, context) {
		}
		
		internal override esyuwj ttfgoh() {
			// The cast throws InvalidCastException if sevnus holds another type.
			esyuzt source = (esyuzt)this.sevnus;
			return new esyuzs {
				pdgjir = source.gsnosw, 
				pdgjis = source.gsnosx
			};
		}
	}
}
