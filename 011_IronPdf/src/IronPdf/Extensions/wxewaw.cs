/*
 * Constructing it sends one notification to the target sink and keeps no reference to it.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxewaw : wxewao
	{
		public wxewaw(wxevzh target)
		{
			target.oueycw((wxevzj)wxfbbf.ohecwr(94));
		}
	}
}
