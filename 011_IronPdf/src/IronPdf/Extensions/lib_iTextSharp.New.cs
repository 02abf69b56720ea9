/*
 * Builds a NamedEntryBase from StringDecoder's decoded result for 219.
 */
namespace IronPdf.Extensions {

	internal class NamedEntry219 : NamedEntryBase {
		public NamedEntry219 ()
			: base (StringDecoder.Decode (219))
		{
		}
	}

}
