/*
 * Carries an lvmvpa array as an lvmvnj message; a null array is refused, but an empty one is
 * accepted.
 */
using System;

namespace IronPdf.Extensions;

internal sealed partial class DataPointsMessage : lvmvnj, IEquatable<DataPointsMessage>
{
	private readonly lvmvpa[] _dataPoints;

	public lvmvpa[] DataPoints => _dataPoints;

	public DataPointsMessage(lvmvpa[] dataPoints)
		: this(dataPoints, 0u)
	{
	}

	public DataPointsMessage(lvmvpa[] dataPoints, uint tag)
		: base((uint)lvmxrj.dykfqh(2204), tag)
	{
		lvmvpa[] array = dataPoints;
		if (dataPoints == null)
		{
			throw new ArgumentNullException("dataPoints");
		}
		_dataPoints = array;
	}

	/// <summary>
	/// An argument that is not a DataPointsMessage, including null, gives false, and a match goes
	/// to the typed Equals overload.
	/// </summary>
	public override bool Equals(lvmvnj other)
	{
		DataPointsMessage message = other as DataPointsMessage;
		return message != null && Equals(message);
	}

	public override bool Equals(object obj)
	{
		DataPointsMessage message = obj as DataPointsMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		// The hash combines the inherited frsioy value with the point array.
		return lvmvaq.fehwjm(frsioy, DataPoints);
	}
}
