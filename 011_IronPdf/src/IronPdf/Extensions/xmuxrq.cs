/*
 * Describes a named entry with a kind, a position, open and close texts and a target, bound to an
 * xmuxqv context. The constructor settles the target by kind: two kinds register the name through
 * xmuxrk.unvkld, while most others derive a missing or suffix-ended target from the name. The
 * Trace helpers return fixed accept, continue or reject results and print only when tracing is on.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class xmuxrq
	{
		/// <summary>
		/// Static readonly and false, so the Trace calls in the three helpers below never print.
		/// </summary>
		private static readonly bool traceEnabled = false;

		protected string name = string.Empty;

		protected xmuxrp token = null;

		protected string openText = xmuzql.dmgoay("", 57798);

		protected string closeText = xmuzql.dmgoay("", 58739);

		protected int kind = -1;

		protected string detail = string.Empty;

		protected int position = 0x00;

		protected bool enabled;

		protected xmuxqv context = null;

		protected float scale = xmuzqi.dmgoaq(45);

		protected string target = string.Empty;

		public xmuxrq(xmuxqv context, string name, int position, bool enabled, int kind, string openText, string closeText, string target)
		{
			this.context = context;
			this.name = name;
			this.position = position;
			this.enabled = enabled;
			this.kind = kind;
			this.openText = openText;
			this.closeText = closeText;
			this.target = target;
			// For these two kinds a null target gets a fixed default, and the name is then
			// registered through unvkld with the target and an empty extra string as arguments.
			if (this.kind == 0 || this.kind == xmuzqi.dmgoao(1))
			{
				if (this.target == null)
				{
					this.target = xmuzql.dmgoay("", 58887);
				}
				string extra = string.Empty;
				object[] arguments = new object[xmuzqi.dmgoao(3)];
				arguments[xmuzqi.dmgoao(0)] = this.target;
				arguments[xmuzqi.dmgoao(1)] = extra;
				xmuxrk.unvkld(this.name, arguments);
			}
			else if (this.kind != xmuzqi.dmgoao(27))
			{
				// Kind dmgoao(27) skips this branch and keeps target exactly as passed, even null;
				// for the other kinds a null target becomes the name.
				if (this.target == null)
				{
					this.target = this.name;
				}
				else if (this.target.Length > xmuzqi.dmgoao(1) && this.target.EndsWith(xmuzql.dmgoay("", 62318)))
				{
					// A target longer than dmgoao(1) characters that ends in the fixed suffix gets
					// the name appended to it.
					this.target += this.name;
				}
			}
		}

		private void Trace(string message)
		{
			System.Console.Out.WriteLine(GetType().Name + xmuzql.dmgoay("", 61291) + message);
		}

		protected bool TraceAccept()
		{
			if (traceEnabled)
			{
				Trace(xmuzql.dmgoay("", 60208));
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		protected bool TraceContinue()
		{
			if (traceEnabled)
			{
				Trace(xmuzql.dmgoay("", 62254));
			}
			return xmuzqi.dmgoao(1) != 0;
		}

		protected bool TraceReject()
		{
			if (traceEnabled)
			{
				Trace(xmuzql.dmgoay("", 60991));
			}
			return xmuzqi.dmgoao(0) != 0;
		}
	}
}
