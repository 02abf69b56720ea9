/*
 * Fan-out for vswous: ignmen registers listeners, and ignmeo passes the same position arrays, row
 * counts and canvases to each one in order, so array changes made by one listener are seen by
 * later ones.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswpap : vswous
	{
		public void ignmen(vswous listener)
		{
			listeners.Add(listener);
		}

		public void ignmeo(vswoxn source, float[][] columnPositions, float[] rowPositions, int headerRows, int rowStart, vswovm[] canvases)
		{
			foreach (vswous item in listeners)
			{
				item.ignmeo(source, columnPositions, rowPositions, headerRows, rowStart, canvases);
			}
		}

		protected System.Collections.ArrayList listeners = new System.Collections.ArrayList();
	}
}
