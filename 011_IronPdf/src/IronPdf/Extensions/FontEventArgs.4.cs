/*
 * Abstract event data that gives FontLoadEventArgs and FontResolveEventArgs a settable ubeoqi
 * Context.
 */
using System;

namespace IronPdf.Extensions
{
	internal abstract class FontEventArgs : System.EventArgs
	{
        public ubeoqi Context { get; set; }
	}
}
