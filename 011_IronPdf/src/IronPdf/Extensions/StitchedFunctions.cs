/*
 * Pairs a list of functions with the bound values that separate them, needing one bound fewer than
 * there are functions; equality compares the bounds first, then the functions, each through oqljwl
 * helpers.
 */
using System;
namespace IronPdf.Extensions;
internal sealed class StitchedFunctions : IEquatable<StitchedFunctions> {
	private readonly float[] bounds;

	private readonly FunctionBase[] functions;
	public float[] Bounds => bounds;

	public FunctionBase[] Functions => functions;

	public StitchedFunctions(float[] bounds, FunctionBase[] functions) {
		oqliao.qmysmr(bounds, oqlkwk.mkhgyn(440016));
		this.functions = functions;
		this.bounds = bounds;
		// For example, three functions need two bounds; any other count reaches oqliao.qmysmr as a
		// false condition along with its message ids.
		oqliao.qmysmr(bounds.Length == functions.Length - oqlkwl.mkhgyn(1), oqlkwk.mkhgyn(440004), oqlkwk.mkhgyn(440115));
		oqliao.qmysmr(functions, oqlkwk.mkhgyn(440176));
	}

	public bool Equals(StitchedFunctions? other) {
		if (other == null) {
			return oqlkwl.mkhgyn(0) != 0;
		}
		if (this == other) {
			return oqlkwl.mkhgyn(1) != 0;
		}
		if (!oqljwl.kueqbd(oqljwl.kueqcc(Bounds), (oqljwn<float>)other.Bounds)) {
			return oqlkwl.mkhgyn(0) != 0;
		}
		return oqljwl.kueqbd(oqljwl.kueqcc(Functions), (oqljwn<FunctionBase>)other.Functions);
	}
}
