/*
 * Checks a product against three static tables, each keyed by the product's ypnxmb string after
 * upper-casing, trimming and one substring replacement. ndatux fails when that key is missing from
 * ojafsf or from ojafsg, and builds a message through yoxogn.rpjgne. ndatuy builds a yoxogt from
 * the key and product and fails only when ndatuz holds and none of three license flags is set. The
 * tables must be assigned before any check, because every lookup dereferences them.
 */
using System;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
	internal static class yoxoga
	{
		private static Dictionary<string, int[]> productVersions;

		private static Dictionary<string, string> productNames;

		private static Dictionary<string, bool> productFlags;

		public static Dictionary<string, int[]> ojafsf
		{
			get
			{
				return productVersions;
			}
			set
			{
				productVersions = value;
			}
		}

		public static Dictionary<string, string> ojafsg
		{
			get
			{
				return productNames;
			}
			set
			{
				productNames = value;
			}
		}

		private static Dictionary<string, bool> ProductFlags
		{
			get
			{
				return productFlags;
			}
			set
			{
				productFlags = value;
			}
		}

		public static bool ndatux(yoxnwt product, out string message)
		{
			// Normalising first means lookups ignore letter case and surrounding whitespace, so
			// the table keys must be stored in the same normalised form.
			string text = product.ypnxmb.ToUpperInvariant().Trim()
				.Replace(yoxoko.ivmygw(160578), yoxoko.ivmygw(160582));
			// The tables are checked in order, so a key missing from ojafsf returns here and
			// ojafsg is never consulted.
			if (!ojafsf.ContainsKey(text))
			{
				IronSoftware.Logger.Log(yoxoko.ivmygw(160584), (ConsoleColor)yoxokp.ivmygz(8));
				string str = yoxoko.ivmygw(160560) + text + yoxoko.ivmygw(160538);
				message = yoxogn.rpjgne(product, str);
				return yoxokp.ivmygz(1) != 0;
			}
			if (!ojafsg.ContainsKey(text))
			{
				string str2 = yoxoko.ivmygw(160540);
				message = yoxogn.rpjgne(product, str2);
				IronSoftware.Logger.Log(message, (ConsoleColor)yoxokp.ivmygz(8));
				return yoxokp.ivmygz(1) != 0;
			}
			// Both lookups succeeded, so no message is produced.
			message = null;
			return yoxokp.ivmygz(0) != 0;
		}

		public static bool ndatuy(string licenseKey, yoxnwt product, out string message)
		{
			yoxogt license = new yoxogt(licenseKey, product);
			// A message is built only when ndatuz holds for the product and trwmtk, trwmth and
			// trwmtn are all unset on the freshly built license.
			if (ndatuz(product) && !license.trwmtk && !license.trwmth && !license.trwmtn)
			{
				string str = yoxoko.ivmygw(160964) + product.ypnxmb + yoxoko.ivmygw(160985);
				message = yoxogn.rpjgne(product, str);
				return yoxokp.ivmygz(1) != 0;
			}
			message = null;
			return yoxokp.ivmygz(0) != 0;
		}

		public static bool ndatuz(yoxnwt product)
		{
			string key = product.ypnxmb.ToUpperInvariant().Trim().Replace(yoxoko.ivmygw(160952), yoxoko.ivmygw(160909));
			// Checking with ContainsKey first avoids the KeyNotFoundException that the indexer
			// would throw, so an unknown product gets the constant result below.
			if (ProductFlags.ContainsKey(key))
			{
				return ProductFlags[key];
			}
			return yoxokp.ivmygz(1) != 0;
		}
	}
}
