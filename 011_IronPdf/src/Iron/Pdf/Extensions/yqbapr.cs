/*
 * Starts the void chain by passing a looked-up seed with text and kind to yqbaps.xvkkyw.
 */
using Iron.Pdf.Extensions;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
	internal static class yqbapr
	{
		public static void sgoybc(string text, yqbajf kind)
		{
			ulong seed = (ulong)yqbauv.wbuopu(1070);
			yqbaps.xvkkyw(seed, text, kind);
		}
	}
}
