/*
 * Carries a set of lvmvpc series, plus a kind and two optional texts, as an lvmvnj message. The
 * shorter constructors all forward to the five-argument one, filling in kind 0, null texts and tag
 * 0 where these are left out. That constructor works out the shared point count and checks that
 * every series matches it, and only then stores the fields.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions;

internal sealed partial class DataSeriesMessage : lvmvnj, IEquatable<DataSeriesMessage>
{
	private readonly int _pointCount;

	private readonly string _primaryText;

	private readonly string _secondaryText;

	private readonly int _kind;

	private readonly lvmvpc[] _dataSeries;

	public int PointCount => _pointCount;

	public string PrimaryText => _primaryText;

	public string SecondaryText => _secondaryText;

	public int Kind => _kind;

	public lvmvpc[] DataSeries => _dataSeries;

	public DataSeriesMessage(lvmvpc[] dataSeries)
		: this(0, null, null, dataSeries, 0u)
	{
	}

	public DataSeriesMessage(string primaryText, string secondaryText, lvmvpc[] dataSeries)
		: this(0, primaryText, secondaryText, dataSeries, 0u)
	{
	}

	public DataSeriesMessage(int kind, string primaryText, string secondaryText, lvmvpc[] dataSeries)
		: this(kind, primaryText, secondaryText, dataSeries, 0u)
	{
	}

	public DataSeriesMessage(lvmvpc[] dataSeries, uint tag)
		: this(0, null, null, dataSeries, tag)
	{
	}

	public DataSeriesMessage(string primaryText, string secondaryText, lvmvpc[] dataSeries, uint tag)
		: this(0, primaryText, secondaryText, dataSeries, tag)
	{
	}

	public DataSeriesMessage(int kind, string primaryText, string secondaryText, lvmvpc[] dataSeries, uint tag)
		: base((uint)lvmxrj.dykfqh(2205), tag)
	{
		lvmvat.adsixg(dataSeries, "dataSeries");
		// An empty series array leaves the count at 0 and skips the consistency check.
		int pointCount = 0;
		if (dataSeries.Length != 0)
		{
			ushort[] firstPoints = dataSeries[0].ibscal;
			// A series whose ibscal is null counts as having zero points, both here and in the
			// check below.
			pointCount = (firstPoints == null) ? 0 : firstPoints.Length;
			// Example: lengths 3 and 3 followed by a null array give pointCount 3, but the third
			// series counts as 0, so adsixh is handed true.
			lvmvat.adsixh(System.Linq.Enumerable.Any(dataSeries, (lvmvpc series) => ((series.ibscal == null) ? 0 : series.ibscal.Length) != pointCount), "dataSeries", "All the data series should have same number of data points.");
		}
		_kind = kind;
		_pointCount = pointCount;
		// The texts are not checked and may be null.
		_primaryText = primaryText;
		_secondaryText = secondaryText;
		_dataSeries = dataSeries;
	}

	public override bool Equals(lvmvnj other)
	{
		DataSeriesMessage message = other as DataSeriesMessage;
		return message != null && Equals(message);
	}

	public override bool Equals(object obj)
	{
		DataSeriesMessage message = obj as DataSeriesMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		// The hash covers frsioy and every stored field, including the derived point count.
		return lvmvaq.fehwjm(frsioy, PointCount, PrimaryText, SecondaryText, Kind, DataSeries);
	}
}
