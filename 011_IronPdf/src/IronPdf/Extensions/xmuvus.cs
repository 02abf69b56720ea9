/*
 * Finds a provider in a static Hashtable by the name from xmuuut.kkhvnz and asks it for a wrapper
 * or unwrapper. The two methods differ only in the flag passed to hcvafk and the interface the
 * result is cast to.
 */
using System;
using System.Collections;
using IronPdf.Extensions;
using Org;

namespace IronPdf.Extensions
{
	internal sealed class xmuvus
	{
		private static readonly IDictionary providers = new Hashtable();

		public static xmuvin kddskb(string algorithm, xmuvid parameters)
		{
			// The Hashtable indexer yields null for an absent key, which leads to the
			// ArgumentException below.
			xmuvut provider = (xmuvut)providers[xmuuut.kkhvnz(algorithm)];
			if (provider == null)
			{
				throw new ArgumentException(xmuzql.dmgoay(string.Empty, 58105) + algorithm + xmuzql.dmgoay(string.Empty, 63137));
			}
			// The cast throws InvalidCastException if the provider returns an object that does not
			// implement xmuvin.
			return (xmuvin)provider.hcvafk(xmuzqi.dmgoao(1) != 0, parameters);
		}

		public static xmuvim kddskc(string algorithm, xmuvid parameters)
		{
			xmuvut provider = (xmuvut)providers[xmuuut.kkhvnz(algorithm)];
			if (provider == null)
			{
				throw new ArgumentException(xmuzql.dmgoay(string.Empty, 58904) + algorithm + xmuzql.dmgoay(string.Empty, 57579));
			}
			return (xmuvim)provider.hcvafk(xmuzqi.dmgoao(0) != 0, parameters);
		}
	}
}
