/*
 * Blending contract: one Apply combines two values by an amount and returns the result, the other
 * applies a value from a source sequence into a destination.
 */
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
	internal interface IBlendOperation
	{
		fveblv Apply([In][fveapj] ref fveblv left, [In][fveapj] ref fveblv right, [In][fveapj] ref fveblv amount);

		void Apply(fveclo<fveblv> source, fveclp<fveblv> destination, fveblv value, [In][fveapj] ref fveblv amount);
	}
}
