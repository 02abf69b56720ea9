/*
 * Immutable set of up to seven float parameters, tagged with a kind that each public constructor
 * picks from how many values it gets; unused slots take one shared filler value so equality and
 * hashing can always compare all seven.
 */
using System;
namespace IronPdf.Extensions;
internal sealed class ParameterSet : IEquatable<ParameterSet> {
	private readonly oqlinz kind;

	private readonly float a;

	private readonly float b;

	private readonly float c;

	private readonly float d;

	private readonly float e;

	private readonly float f;

	private readonly float g;
	public oqlinz Kind => kind;

	public float A => a;

	public float B => b;

	public float C => c;

	public float D => d;

	public float E => e;

	public float F => f;

	public float G => g;

	/// <summary>
	/// One value: A is set and B through G take the filler, so new ParameterSet(2f) and a second
	/// new ParameterSet(2f) compare equal.
	/// </summary>
	public ParameterSet(float a)
		: this((oqlinz)oqlkwl.mkhgyn(0), a, oqlkwl.axbh(12), oqlkwl.axbh(12), oqlkwl.axbh(12), oqlkwl.axbh(12), oqlkwl.axbh(12), oqlkwl.axbh(12)) {
	}

	public ParameterSet(float a, float b, float c)
		: this((oqlinz)oqlkwl.mkhgyn(1), a, b, c, oqlkwl.axbh(12), oqlkwl.axbh(12), oqlkwl.axbh(12), oqlkwl.axbh(12)) {
	}

	public ParameterSet(float a, float b, float c, float d)
		: this((oqlinz)oqlkwl.mkhgyn(2), a, b, c, d, oqlkwl.axbh(12), oqlkwl.axbh(12), oqlkwl.axbh(12)) {
	}

	public ParameterSet(float a, float b, float c, float d, float e)
		: this((oqlinz)oqlkwl.mkhgyn(3), a, b, c, d, e, oqlkwl.axbh(12), oqlkwl.axbh(12)) {
	}

	public ParameterSet(float a, float b, float c, float d, float e, float f, float g)
		: this((oqlinz)oqlkwl.mkhgyn(13), a, b, c, d, e, f, g) {
	}

	/// <summary>
	/// Every public constructor funnels into this one, which only stores its arguments.
	/// </summary>
	private ParameterSet(oqlinz kind, float a, float b, float c, float d, float e, float f, float g) {
		this.kind = kind;
		this.a = a;
		this.b = b;
		this.c = c;
		this.d = d;
		this.e = e;
		this.f = f;
		this.g = g;
	}

	public bool Equals(ParameterSet? other) {
		if (other == null) {
			return oqlkwl.mkhgyn(0) != 0;
		}
		if (this == other) {
			return oqlkwl.mkhgyn(1) != 0;
		}
		// Kind is checked before the values, so sets whose kinds differ compare unequal without
		// looking at A through G.
		if (Kind != other.Kind) {
			return oqlkwl.mkhgyn(0) != 0;
		}
		// float.Equals treats NaN as equal to NaN, unlike the == comparison in ParametricFunction.
		return A.Equals(other.A) && B.Equals(other.B) && C.Equals(other.C) && D.Equals(other.D) && E.Equals(other.E) && F.Equals(other.F) && G.Equals(other.G);
	}

	public override bool Equals(object? obj) {
		if ((obj as ParameterSet) is ParameterSet other) {
			return Equals(other);
		}
		return oqlkwl.mkhgyn(0) != 0;
	}

	public override int GetHashCode() {
		// Feeds Kind and all seven float hashes to oqlial.loxhvo, so two sets that Equals accepts
		// give it identical inputs.
		return oqlial.loxhvo(Kind, A.GetHashCode(), B.GetHashCode(), C.GetHashCode(), D.GetHashCode(), E.GetHashCode(), F.GetHashCode(), G.GetHashCode());
	}
}
