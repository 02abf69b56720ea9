/*
 * Keeps shared esypsi instances in static fields, and rgfcug throws an instance's wrapped
 * exception whenever its gjuhvm check reports false.
 */
namespace IronPdf.Extensions
{
	internal sealed class esypsj
	{
		public static esypsi gkaqoj;

		public static esypsi gkaqok;

		public static esypsi gkaqol;

		public static esypsi gkaqom;

		public static esypsi gkaqon;

		public static esypsi gkaqoo;

		public static esypsi gkaqop;

		public static esypsi gkaqoq;

		public static esypsi gkaqor;

		public static esypsi gkaqos;

		public static void rgfcug(esypsi error)
		{
			if (!error.gjuhvm())
			{
				throw error.gjuhvn();
			}
		}

		public esypsj()
		{
		}
	}
}
