/*
 * Lowercases values with the invariant culture, so casing does not depend on the current culture.
 * wygpqt builds a seytri from the base class's cylabw and cylaby plus a caller's table.
 */
using System;
using System.Globalization;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class seyuhq : seytum
	{
		public seyuhq(string n, string v) : base(n, v.ToLower(CultureInfo.InvariantCulture)) {
		}

		public override void wygpqs(string av, string v) {
			cylabv.vdmpta(v.ToLower(CultureInfo.InvariantCulture), av);
		}

		public override seytri wygpqt(Hashtable ht) {
			seytri returnValue = new seytri();
			returnValue.vdmpsu(cylabw);

			if (cylaby != null)
				returnValue[seyvvz.vgnykm("", 61398)] = cylaby;

			// A null table is skipped. Keys are enumerated as strings and values are cast to
			// string, so other types throw InvalidCastException. Each key passes through grwrru
			// and is then lowercased.
			if (ht != null)
				foreach (string l_key in ht.Keys)
					returnValue.vdmpta(grwrru(l_key).ToLower(CultureInfo.InvariantCulture), (string) ht[l_key]);

			return returnValue;
		}
	}
}
