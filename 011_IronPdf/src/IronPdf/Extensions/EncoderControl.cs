/*
 * Declares an empty abstract base whose protected constructor lets only derived types create
 * instances.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal abstract class EncoderControl
	{
		protected EncoderControl()
		{
		}
	}
}
