/*
 * Integer codes for choosing pages: all, single, range or list, with minus one meaning unset.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class PageSelectionMode
	{
		public const int Single = 1;

		public const int List = 3;

		public const int All = 0;

		public const int Range = 2;

		public const int Unset = -1;

		public PageSelectionMode()
		{
		}
	}
}
