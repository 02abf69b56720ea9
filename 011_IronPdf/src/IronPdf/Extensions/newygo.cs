/*
 * Checks a name and a context, resolves the name once through newygn into a type-and-owner value
 * exposed by xhrodh, and on each vvsekx call builds a new newygr from the stored name, context and
 * options.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
	internal class newygo : newxuj
	{
		private readonly newyzv entry;

		private readonly string name;

		private readonly newxtc context;

		private readonly newxkz options;

		public newygo(string name, newxtc context)
			: this(name, context, (newxkz)null)
		{
		}

		public newygo(string name, newxtc context, newxkz options)
		{
			if (name == null)
			{
				throw new ArgumentNullException(nexayx.ecopfq("", 63131));
			}
			if (context == null)
			{
				throw new ArgumentNullException(nexayx.ecopfq("", 60962));
			}
			// The context must report ymjpml before any name lookup is done.
			if (!context.ymjpml)
			{
				throw new ArgumentException(nexayx.ecopfq("", 61148), nexayx.ecopfq("", 60962));
			}
			newyyb type = newygn.ohvppr(name);
			this.name = name;
			this.context = context;
			this.options = options;
			entry = newygn.ohvppr(type, name);
		}

		public object xhrodh => entry;

		public newxum vvsekx()
		{
			// Each call creates a new object; nothing is cached.
			return new newygr(newxla.sgebnj(name, nexayw.uugero(2) != 0, context, options));
		}

		public static IEnumerable KnownNames => newygn.ohvppr();
	}
}
