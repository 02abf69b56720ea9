/*
 * Carries an lvmvpg array as an lvmvnj message; null is rejected, while an empty array is
 * accepted.
 */
using System;

namespace IronPdf.Extensions;

internal sealed partial class PointPairsMessage : lvmvnj, IEquatable<PointPairsMessage>
{
	private readonly lvmvpg[] _pointPairs;

	public lvmvpg[] PointPairs => _pointPairs;

	public PointPairsMessage(lvmvpg[] pointPairs)
		: this(pointPairs, 0u)
	{
	}

	public PointPairsMessage(lvmvpg[] pointPairs, uint tag)
		: base((uint)lvmxrj.dykfqh(2207), tag)
	{
		lvmvpg[] array = pointPairs;
		if (pointPairs == null)
		{
			throw new ArgumentNullException("pointPairs");
		}
		_pointPairs = array;
	}

	/// <summary>
	/// Returns false for null or another message type, and otherwise defers to the typed overload.
	/// </summary>
	public override bool Equals(lvmvnj other)
	{
		PointPairsMessage message = other as PointPairsMessage;
		return message != null && Equals(message);
	}

	public override bool Equals(object obj)
	{
		PointPairsMessage message = obj as PointPairsMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		// The hash combines the inherited frsioy value with the pair array.
		return lvmvaq.fehwjm(frsioy, PointPairs);
	}
}
