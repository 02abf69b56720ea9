/*
 * Six-coefficient function with a mode, whose base kind is one fixed value; two instances are
 * equal only with the same kind, the same mode and all six coefficients equal.
 */
using System;
namespace IronPdf.Extensions;
internal sealed class ParametricFunction : FunctionBase, IEquatable<ParametricFunction> {
	private readonly oqlinw mode;

	private readonly float a;

	private readonly float b;

	private readonly float c;

	private readonly float d;

	private readonly float e;

	private readonly float f;

	public oqlinw Mode => mode;

	public float A => a;

	public float B => b;

	public float C => c;

	public float D => d;

	public float E => e;

	public float F => f;

	public ParametricFunction(oqlinw mode, float a, float b, float c, float d, float e, float f)
		: base((oqlint)oqlkwl.mkhgyn(2178))
	{
		this.mode = mode;
		this.a = a;
		this.b = b;
		this.c = c;
		this.d = d;
		this.e = e;
		this.f = f;
	}

	public override bool Equals(FunctionBase? other) {
		// base.Equals handles null, the same reference and the kind; the cast then turns away any
		// other FunctionBase subclass that has that kind.
		if (base.Equals(other) && (other as ParametricFunction) is ParametricFunction function) {
			if (Mode != function.Mode) {
				return oqlkwl.mkhgyn(0) != 0;
			}
			// Uses ==, so a NaN coefficient makes two distinct instances unequal even when both
			// hold NaN there.
			return A == function.A && B == function.B && C == function.C && D == function.D && E == function.E && F == function.F;
		}
		return oqlkwl.mkhgyn(0) != 0;
	}

	public bool Equals(ParametricFunction other) {
		return Equals((FunctionBase)other);
	}
}
