/*
 * Writes a fixed sequence of byte blocks to a stream, choosing which blocks to write from flags
 * and values read through syuqnp.yog(). When yow() is true, xdaqnu writes a marker picked by the
 * kind from ndqxnj(), then the header block, the data prefix and the bytes returned by yor(). When
 * yop() is true, it then writes the trailer and the inherited newzvu.syuqnn bytes. ytkdje is
 * overridden to write nothing.
 */
using System.IO;


namespace IronPdf.Extensions
{
	internal class newzyu : newzvu
	{
		private static readonly byte[] primaryMarker;
		private static readonly byte[] headerBytes;
		private static readonly byte[] kindFourMarker;
		private static readonly byte[] dataPrefix;
		private static readonly byte[] trailerBytes;
		private static readonly byte[] markerSuffix;
		private static readonly byte[] kindOneMarker;
		public newzyu(newzym settings) : base(settings)
		{
		}
		public override void ytkdje(Stream output)
		{
		}
		public virtual void xdaqnu(Stream output)
		{
			if (syuqnp.yog().yow())
			{
				int kind = syuqnp.yog().ndqxnj();
				// This kind is tested before the switch, so if it equals 1, 2 or 4 this branch
				// wins. It writes the primary marker plus the suffix. Any kind not handled here or
				// in the switch writes no marker, but the header, prefix and data still follow.
				if (kind == nexayw.uugero(6))
				{
					output.Write(primaryMarker, 0, primaryMarker.Length);
					output.Write(markerSuffix, 0, markerSuffix.Length);
				}
				else
				{
					switch (kind)
					{
					case 1:
						output.Write(kindOneMarker, 0, kindOneMarker.Length);
						break;
					case 2:
						output.Write(primaryMarker, 0, primaryMarker.Length);
						break;
					case 4:
						output.Write(kindFourMarker, 0, kindFourMarker.Length);
						break;
					}
				}
				output.Write(headerBytes, 0, headerBytes.Length);
				output.Write(dataPrefix, 0, dataPrefix.Length);
				byte[] data = syuqnp.yog().yor();
				output.Write(data, 0, data.Length);
			}
			// This check is independent of the first, so the trailer can be written with or
			// without the data section.
			if (syuqnp.yog().yop())
			{
				output.Write(trailerBytes, 0, trailerBytes.Length);
				output.Write(newzvu.syuqnn, 0, newzvu.syuqnn.Length);
			}
		}
	}
}
