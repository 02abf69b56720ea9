/*
 * Base type that holds a parent reference, a name, a number and descriptive strings. Its
 * constructor settles the label according to the mode. Three protected hooks each return a result
 * from dttmln.egwpxv with a constant argument and can trace to the console. A static flag, set
 * once in the static constructor, turns that tracing on or off.
 */
using System;

namespace IronPdf.Extensions
{
	internal class dttkjd
	{
		private static bool tracingEnabled;

		protected dttkkb nueoti;

		protected string nueotj;

		protected int nueotk;

		protected bool nueotl;

		protected int nueotm;

		protected string nueotn;

		protected float nueoto;

		protected dttkjc nueotp;

		protected string nueotq;

		protected string nueotr;

		protected string nueots;

		public dttkjd(dttkkb parent, string name, int number, bool enabled, int mode, string value, string format, string label)
		{
			// Fields first get defaults and are then overwritten by the parameters. Only nueoto,
			// nueotp and nueotq keep their defaults.
			nueoti = null;
			nueotj = "";
			nueotk = dttmln.egwpxv(0);
			nueotl = dttmln.egwpxv(0) != 0;
			nueotm = -1;
			nueotn = "";
			nueoto = dttmln.agap(43);
			nueotp = null;
			nueotq = "";
			nueotr = dttmlo.bbcvlm("\0", 63555);
			nueots = dttmlo.bbcvlm("\0䲁ᜀ&̧", 60155);
			nueoti = parent;
			nueotj = name;
			nueotk = number;
			nueotl = enabled;
			nueotm = mode;
			nueotr = value;
			nueots = format;
			nueotn = label;
			// In this mode group a null label gets a default, and the label is passed with the
			// name to dttkjp.njftim. The constructor then returns, so the label rules below never
			// run for it.
			if (nueotm == 0 || nueotm == dttmln.egwpxv(2))
			{
				if (nueotn == null)
				{
					nueotn = dttmlo.bbcvlm("\0癁岪䬭", 59679);
				}
				string extra = "";
				object[] args = new object[dttmln.egwpxv(5)];
				args[dttmln.egwpxv(0)] = nueotn;
				args[dttmln.egwpxv(2)] = extra;
				dttkjp.njftim(nueotj, args);
				return;
			}
			if (nueotm == dttmln.egwpxv(36))
			{
				return;
			}
			// A null label falls back to the name. A short label is kept as given, and a longer
			// one ending in a set suffix gets the name appended.
			if (nueotn == null)
			{
				nueotn = nueotj;
				return;
			}
			if (nueotn.Length <= dttmln.egwpxv(2))
			{
				return;
			}
			if (nueotn.EndsWith(dttmlo.bbcvlm("\0癁岪䬭", 59901)))
			{
				nueotn += nueotj;
			}
		}

		/// <summary>
		/// The three hooks differ only in their trace text and in the egwpxv argument that decides
		/// their result.
		/// </summary>
		protected bool yacimz()
		{
			if (tracingEnabled)
			{
				WriteMessage(dttmlo.bbcvlm("\0餰䘲", 62269));
			}
			return dttmln.egwpxv(2) != 0;
		}

		protected bool yacina()
		{
			if (tracingEnabled)
			{
				WriteMessage(dttmlo.bbcvlm("\0餰䘲", 62691));
			}
			return dttmln.egwpxv(0) != 0;
		}

		protected bool yacinb()
		{
			if (tracingEnabled)
			{
				WriteMessage(dttmlo.bbcvlm("\0餰䘲", 60970));
			}
			return dttmln.egwpxv(2) != 0;
		}

		private void WriteMessage(string message)
		{
			// Each trace line starts with the runtime type name, so subclasses can be told apart
			// in the output.
			string str = GetType().Name + dttmlo.bbcvlm("\0洸塚漁䄲鈴", 58043);
			Console.Out.WriteLine(str + message);
		}

		static dttkjd()
		{
			tracingEnabled = dttmln.egwpxv(0) != 0;
		}
	}
}
