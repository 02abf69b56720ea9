/*
 * Factory that builds a ubeopi lookup over the given type.
 */
using System;

namespace IronPdf.Extensions
{
	internal class ubeopg
	{
		internal static ubeopi epvpcc(Type type)
		{
			return new ubeopi(type);
		}
	}
}
