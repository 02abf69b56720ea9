/*
 * Holds one non-null lvmvmy package as an lvmvnj message, and equality requires both the base
 * message state and the package to match.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class DataPackageMessage : lvmvnj, IEquatable<DataPackageMessage>
{
	private readonly lvmvmy _dataPackage;

	public lvmvmy DataPackage => _dataPackage;

	public DataPackageMessage(lvmvmy dataPackage)
		: this(dataPackage, 0u)
	{
	}

	public DataPackageMessage(lvmvmy dataPackage, uint tag)
		: base((uint)lvmxrj.dykfqh(2180), tag)
	{
		lvmvmy package = dataPackage;
		if (dataPackage == null)
		{
			// Only null is rejected here; the package itself is stored as given.
			throw new ArgumentNullException("dataPackage");
		}
		_dataPackage = package;
	}

	public override bool Equals(lvmvnj other)
	{
		DataPackageMessage message = other as DataPackageMessage;
		return message != null && Equals(message);
	}

	/// <summary>
	/// The checks run cheapest first: null gives false, the same instance gives true, then base
	/// state must match before the packages are compared.
	/// </summary>
	public bool Equals(DataPackageMessage other)
	{
		if (other == null)
		{
			return false;
		}
		if (ReferenceEquals(this, other))
		{
			return true;
		}
		if (!base.Equals(other))
		{
			return false;
		}
		return DataPackage.Equals(other.DataPackage);
	}

	public override bool Equals(object obj)
	{
		DataPackageMessage message = obj as DataPackageMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		// The hash combines the inherited frsioy value with the package.
		return lvmvaq.fehwjm(frsioy, DataPackage);
	}
}
