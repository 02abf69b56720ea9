/*
 * Adds two extension methods on xmuyoz: one runs an action on each element of its cbccnl
 * collection, and the other tests that collection's element count.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Compression;
using IronPdf.Debug;
using xmuzhf;

namespace IronPdf.Extensions
{
	internal static class xmutuf
	{
		public static void ultmxc(this xmuyoz pqs, Action<xmuypn> acion = null)
		{
			// A null receiver returns at once without running any action.
			if (pqs == null)
			{
				return;
			}
			// With no caller action, each item is formatted and passed to xmuxlr.etqdqh with a
			// console color.
			if (acion == null)
			{
				acion = item => xmuxlr.etqdqh(string.Format(xmuzql.dmgoay("\uE404\uE44F\uE402", 58463), item), (ConsoleColor)xmuzqi.dmgoao(2));
			}
			foreach (xmuypn arg in pqs.cbccnl)
			{
				acion(arg);
			}
		}

		public static bool ultmxd(this xmuyoz content)
		{
			// Null content skips the count check and returns a fixed result.
			if (content != null)
			{
				return content.cbccnl.Count == xmuzqi.dmgoao(0);
			}
			return xmuzqi.dmgoao(1) != 0;
		}
	}
}
