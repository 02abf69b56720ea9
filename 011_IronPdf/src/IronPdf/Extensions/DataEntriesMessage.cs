/*
 * Wraps a non-empty array of lvmvmz entries as an lvmvnj message and records how many values the
 * first entry holds. The constructor checks that every other entry has that same count before the
 * message exists.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions;

internal sealed partial class DataEntriesMessage : lvmvnj, IEquatable<DataEntriesMessage>
{
	private readonly ushort _valueCount;

	private readonly lvmvmz[] _dataEntries;

	public ushort ValueCount => _valueCount;

	public lvmvmz[] DataEntries => _dataEntries;

	public DataEntriesMessage(lvmvmz[] dataEntries)
		: this(dataEntries, 0u)
	{
	}

	/// <summary>
	/// The one-argument constructor forwards here with tag 0, and each message class passes its own
	/// code from lvmxrj.dykfqh to the base.
	/// </summary>
	public DataEntriesMessage(lvmvmz[] dataEntries, uint tag)
		: base((uint)lvmxrj.dykfqh(2208), tag)
	{
		lvmvat.adsixg(dataEntries, "dataEntries");
		lvmvat.adsixg(dataEntries.Length != 0, "dataEntries", "At least one data entry should be present in the input");
		_dataEntries = dataEntries;
		// The count comes from the first entry's clwmmj array and is cast to ushort, so a length
		// of 70000 would be stored as 4464.
		_valueCount = (ushort)dataEntries[0].clwmmj.Length;
		// This line must follow the assignment above, because the lambda compares each entry
		// against ValueCount; adsixh is handed true when any entry differs.
		lvmvat.adsixh(System.Linq.Enumerable.Any(dataEntries, (lvmvmz dataEntry) => dataEntry.clwmmj.Length != ValueCount), "dataEntries", "All the data entries should have same number of data points.");
	}

	public override bool Equals(lvmvnj other)
	{
		DataEntriesMessage message = other as DataEntriesMessage;
		return message != null && Equals(message);
	}

	public override bool Equals(object obj)
	{
		DataEntriesMessage message = obj as DataEntriesMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		return lvmvaq.fehwjm(frsioy, ValueCount, DataEntries);
	}
}
