/*
 * Presents an item's id parts and a type label: a fixed label for esyunk or esyunr, and otherwise
 * the runtime type name.
 */
namespace IronPdf.Extensions
{
	internal sealed class esyusp
	{
		private readonly esyuoh item;

		public int ocqihl => item.puxevv.oravru;

		public esyuoi ocqihm => item.puxevv;

		public int ocqihn => item.puxevv.oravrw;

		public string ocqiho => (item is esyunk) ? esyylf.vnctqi(619498) : ((item is esyunr) ? esyylf.vnctqi(619408) : item.GetType().Name);

		internal esyusp(esyuoh value)
		{
			item = value;
		}
	}
}
