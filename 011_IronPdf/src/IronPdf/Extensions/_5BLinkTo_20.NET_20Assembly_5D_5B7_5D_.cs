/*
 * Reads from the reader into a byte array sized by xrrydk. When xrrydo fills fewer bytes, the
 * result is trimmed to that count.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswpau
	{
		public byte[] cefjrz()
		{
			byte[] buffer = new byte[reader.xrrydk(vswqqf.ymnhmm(0))];
			int count = reader.xrrydo(buffer, vswqqf.ymnhmm(0));
			if (count == buffer.Length)
			{
				return buffer;
			}
			byte[] result = new byte[count];
			System.Array.Copy(buffer, vswqqf.ymnhmm(0), result, vswqqf.ymnhmm(0), count);
			return result;
		}

		private readonly vswmuh reader;
	}
}
