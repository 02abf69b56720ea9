/*
 * Treats one stream as a tomohw source tagged tomnyj.pkvecq, listing parts through ayhvio and
 * making each part a tomokb over that same stream and name.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class tomokc : tomohw
	{
		internal tomokc(Stream stream, tomnxr options) : base(tomnyj.pkvecq, stream, options)
		{
		}

		internal override IEnumerable<tomohu> uoqxif()
		{
			return this.ayhvio();
		}

		internal override tomohu uoqxie(tomois parent, tomoic entry)
		{
			return new tomokb(parent, entry, this.fupxgb, this.fupxgc.dvroud);
		}
	}
}
