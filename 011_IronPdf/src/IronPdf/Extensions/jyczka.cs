/*
 * Stores an owner, a format, a count, a mode and several prefix strings. The constructor then
 * prepares the text based on the mode. For two of the modes it passes the text and an empty
 * string, together with the format, to jyczju.benivi. For modes other than pobmof(26), a null text
 * falls back to the format. A text ending in the checked suffix gets the format appended. The
 * three protected helpers write a debug line only when debugOutput is set, and then return a fixed
 * flag.
 */
using System;
using IronPdf.Extensions;
using IronPdf.Helpers;

namespace IronPdf.Extensions
{
    internal class jyczka
	{
		private static readonly bool debugOutput;

		protected jyczjz leucfm;

		protected string leucfl = string.Empty;

		protected int leucfq;

		protected string leucfn = jydelf.pobmof(263668);

		protected string leucfo = jydelf.pobmof(263666);

		protected int leucfp = -1;

		protected string leucfr = string.Empty;

		protected bool leucfs;

		protected float leucfu = jydelg.ayef(44);

		protected string leucfv = string.Empty;

		protected jyczjf leucft;

		public jyczka(jyczjf owner, string format, int count, bool enabled, int mode, string prefix, string numberPrefix, string text)
		{
			leucft = owner;
			leucfl = format;
			leucfq = count;
			leucfs = enabled;
			leucfp = mode;
			leucfn = prefix;
			leucfo = numberPrefix;
			leucfv = text;
			// Both branches return early from the constructor. The mode-26 case falls through and
			// leaves the text exactly as given.
			if (leucfp == 0 || leucfp == jydelg.pobmof(1))
			{
				if (leucfv == null)
				{
					leucfv = jydelf.pobmof(263664);
				}
				// benivi receives the text and an empty string as its two arguments, in that
				// order.
				string empty = string.Empty;
				object[] args = new object[2] { leucfv, empty };
				jyczju.benivi(leucfl, args);
				return;
			}
			if (leucfp != jydelg.pobmof(26))
			{
				if (leucfv == null)
				{
					leucfv = leucfl;
					return;
				}
				// Short texts, no longer than the length checked here, are kept as they are,
				// without the suffix check.
				if (leucfv.Length <= jydelg.pobmof(1))
				{
					return;
				}
				if (leucfv.EndsWith(jydelf.pobmof(263645)))
				{
					leucfv += leucfl;
				}
			}
		}

		private void WriteDebug(string message)
		{
			// Each line starts with the runtime type name, so a derived class shows up under its
			// own name.
			Console.Out.WriteLine(GetType().Name + jydelf.pobmof(263643) + message);
		}

		protected bool dsravv()
		{
			if (debugOutput)
			{
				WriteDebug(jydelf.pobmof(263639));
			}
			return jydelg.pobmof(1) != 0;
		}

		protected bool dsravw()
		{
			if (debugOutput)
			{
				WriteDebug(jydelf.pobmof(263462));
			}
			return jydelg.pobmof(1) != 0;
		}

		protected bool dsravx()
		{
			if (debugOutput)
			{
				WriteDebug(jydelf.pobmof(263476));
			}
			return jydelg.pobmof(0) != 0;
		}
	}
}
