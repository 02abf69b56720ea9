/*
 * Describes a named entry with an owner, a number, an enabled flag, a mode, open and close texts
 * and a target, and the constructor settles the target according to the mode. The three LogAnd
 * helpers return fixed accept or reject results and write to standard output only when verbose is
 * set.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class fvdyko
	{
		protected fvdykn currentToken;

		protected string name = string.Empty;

		protected string openText = fvedlo.igfdbp(487551);

		protected string closeText = fvedlo.igfdbp(487549);

		protected int mode = -1;

		protected int number;

		protected string buffer = string.Empty;

		protected bool enabled;

		protected fvdyjt owner;

		protected float scale = fvedlp.igfdbu(45);

		protected string target = string.Empty;

		private static readonly bool verbose;

		public fvdyko(fvdyjt owner, string name, int number, bool enabled, int mode, string openText, string closeText, string target)
		{
			this.owner = owner;
			this.name = name;
			this.number = number;
			this.enabled = enabled;
			this.mode = mode;
			this.openText = openText;
			this.closeText = closeText;
			this.target = target;
			// For mode 0 or igfdbs(1), a null target gets a fixed default, and fvdyki.pllffz
			// receives the name with a two-item array of the target and an empty string.
			if (this.mode == 0 || this.mode == fvedlp.igfdbs(1))
			{
				if (this.target == null)
				{
					this.target = fvedlo.igfdbp(487491);
				}
				string extra = string.Empty;
				object[] arguments = new object[fvedlp.igfdbs(2)];
				arguments[fvedlp.igfdbs(0)] = this.target;
				arguments[fvedlp.igfdbs(1)] = extra;
				fvdyki.pllffz(this.name, arguments);
			}
			else if (this.mode != fvedlp.igfdbs(26))
			{
				// Other modes except igfdbs(26) build the target from the name: a null target
				// becomes the name, and a target longer than igfdbs(1) characters that ends with
				// the given suffix gets the name appended.
				if (this.target == null)
				{
					this.target = this.name;
				}
				else if (this.target.Length > fvedlp.igfdbs(1) && this.target.EndsWith(fvedlo.igfdbp(487504)))
				{
					this.target += this.name;
				}
			}
		}

		private void Log(string message)
		{
			// Puts the runtime type name and a separator in front of the message.
			System.Console.Out.WriteLine(GetType().Name + fvedlo.igfdbp(487510) + message);
		}

		/// <summary>
		/// LogAndAccept and LogAndContinue return the same expression and differ only in the
		/// message they log.
		/// </summary>
		protected bool LogAndAccept()
		{
			if (verbose)
			{
				Log(fvedlo.igfdbp(487514));
			}
			return fvedlp.igfdbs(1) != 0;
		}

		protected bool LogAndContinue()
		{
			if (verbose)
			{
				Log(fvedlo.igfdbp(487465));
			}
			return fvedlp.igfdbs(1) != 0;
		}

		protected bool LogAndReject()
		{
			if (verbose)
			{
				Log(fvedlo.igfdbp(487487));
			}
			return fvedlp.igfdbs(0) != 0;
		}
	}
}
