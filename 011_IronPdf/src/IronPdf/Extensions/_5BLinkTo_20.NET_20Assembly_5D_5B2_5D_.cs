/*
 * Same fan-out for vswour: sqocdh appends a listener, and txnqeo forwards its source, bounds and
 * canvases to each registered listener in order.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswpao : vswour
	{
		public void sqocdh(vswour listener)
		{
			listeners.Add(listener);
		}

		public void txnqeo(vswoxj source, vswooe bounds, vswovm[] canvases)
		{
			foreach (vswour item in listeners)
			{
				item.txnqeo(source, bounds, canvases);
			}
		}

		protected System.Collections.ArrayList listeners = new System.Collections.ArrayList();
	}
}
