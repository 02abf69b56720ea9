/*
 * Writes a fixed byte sequence in a set order: the shared opening bytes from fvdyis, then this
 * class's own marker, then the shared closing bytes. The yprnwy override writes nothing.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class fvdykw : fvdyis, fvdyiq, fvdyip, fvdygs
	{
		private static readonly byte[] marker = fvdyfz.xkbtls(fvedlo.igfdbp(507426));

		public fvdykw(fvdylk document)
			: base(document)
		{
		}

		public override void yprnwy(Stream stream)
		{
		}

		public void yprnwz(Stream stream)
		{
			stream.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			stream.Write(marker, fvedlp.igfdbs(0), marker.Length);
			stream.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
		}
	}
}
