/*
 * A single shared handler whose overrides accept everything: every bool override returns true,
 * ibokjq reports 20, and xckutd does nothing. HandlerRegistry hands it out for type names
 * containing its marker.
 */
namespace IronPdf.Extensions
{
	internal sealed class DefaultsHandler : lmbtfj
	{
		/// <summary>
		/// Created once when the type initializes; GetInstance returns this same object on every
		/// call.
		/// </summary>
		private static readonly DefaultsHandler instance = new DefaultsHandler();

		private DefaultsHandler()
		{
		}

		private DefaultsHandler(lmbtfa context)
			: base((lmbtfa)null)
		{
		}

		public override bool xckusu()
		{
			return true;
		}

		public static DefaultsHandler GetInstance()
		{
			return instance;
		}

		public static string GetName()
		{
			return typeof(DefaultsHandler).Name;
		}

		public override int ibokjq()
		{
			return 20;
		}

		public override bool xckusx(int amdd)
		{
			return true;
		}

		public override bool xckusy()
		{
			return true;
		}

		public override bool xckusz(lmbtfu amdm)
		{
			return true;
		}

		public override bool xckuta()
		{
			return true;
		}

		public override bool xckutb()
		{
			return true;
		}

		public override void xckutd()
		{
		}
	}
}
