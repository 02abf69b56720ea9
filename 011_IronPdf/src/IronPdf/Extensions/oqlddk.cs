/*
 * Reports a fixed code to the decompressor when constructed, and lhwalj always throws
 * NotSupportedException.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class oqlddk : oqlddc
{
	public oqlddk(oqldbv decompressor) { decompressor.fbvrwg((oqldbx)oqlkwl.mkhgyn(96)); }

	/// <inheritdoc />
	public override void lhwalj() { throw new NotSupportedException(); }
}
