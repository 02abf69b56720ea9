/*
 * HasSignature is true when the value rubiib reads equals what vnctql gives for 5133.
 */
namespace IronPdf.Extensions {
	
	internal sealed partial class esyuzq : esyuzu, esyuwe {
		
		private bool HasSignature(esyuwf reader) {
			return reader.rubiib(esyylg.vnctql(0-0), esyylg.vnctql(2-0) != 0) == esyylg.vnctql(5133);
		}
	}
}
