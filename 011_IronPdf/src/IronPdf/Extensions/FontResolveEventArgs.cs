/*
 * Resolve event data in which Kind can be set only within the assembly, while any code can set
 * Font and Index.
 */
using System;

namespace IronPdf.Extensions
{
	internal class FontResolveEventArgs : FontEventArgs
	{
        public ubeoye Kind { get; internal set; }
        public ubeoqm Font { get; set; }
        public int Index { get; set; }
	}
}
