/*
 * Carries a non-empty array of lvmvnq points as an lvmvnj message and keeps the first point's
 * octigt and octigu values as FirstX and FirstY. The constructor also requires that no two points
 * share the same pair of those values. For example, points (1,2), (3,4) and (1,2) form two
 * distinct pairs against a length of three, so the duplicate check's condition is false.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions;

internal sealed partial class FixedPointsMessage : lvmvnj, IEquatable<FixedPointsMessage>
{
	private readonly int _firstX;

	private readonly int _firstY;

	private readonly lvmvnq[] _points;

	public int FirstX => _firstX;

	public int FirstY => _firstY;

	public lvmvnq[] Points => _points;

	public FixedPointsMessage(lvmvnq[] converterArgs)
		: this(converterArgs, 0u)
	{
	}

	public FixedPointsMessage(lvmvnq[] converterArgs, uint tag)
		: base((uint)lvmxrj.dykfqh(2203), tag)
	{
		lvmvat.adsixg(converterArgs, "converterArgs");
		lvmvat.adsixg(converterArgs.Length != 0, "converterArgs", "At least one point should be present in the input");
		// Reading element 0 relies on the length check above having passed.
		_firstX = converterArgs[0].octigt;
		_firstY = converterArgs[0].octigu;
		_points = converterArgs;
		// This check compares the coordinates of every point with those of all the others, so a
		// repeated point is found wherever it appears.
		lvmvat.adsixg(System.Linq.Enumerable.Count(System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Select(converterArgs, (lvmvnq fixedPointData) => (fixedPointData.octigt, fixedPointData.octigu)))) == converterArgs.Length, "converterArgs", "Duplicate keys present in the input.");
	}

	public override bool Equals(lvmvnj other)
	{
		FixedPointsMessage message = other as FixedPointsMessage;
		return message != null && Equals(message);
	}

	public override bool Equals(object obj)
	{
		FixedPointsMessage message = obj as FixedPointsMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		// The hash combines frsioy with the first coordinates and the whole point array.
		return lvmvaq.fehwjm(frsioy, FirstX, FirstY, Points);
	}
}
