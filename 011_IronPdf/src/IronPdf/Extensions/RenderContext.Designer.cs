namespace IronPdf.Extensions
{
	internal sealed class RenderContext
	{
		private readonly esytpn config;

		private readonly esytph js;

		private readonly esytqu blank;

		internal esytpn Config => config;

		internal esytph Js => js;

		internal RenderContext(esytpn config, esytph js, esytqu blank)
		{
			this.config = config;
			this.js = js;
			this.blank = blank;
		}

		internal esytps OpenUri(esytrg uri)
		{
			return blank.pdrpxj(uri);
		}
	}
}
