/*
 * Building a vswlpv only records one entry through the log's jaodby and keeps no state.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswlpv : vswlpn
	{
		public vswlpv(vswlog log)
		{
			log.jaodby((vswloi)vswqqf.ymnhmm(94));
		}
	}
}
