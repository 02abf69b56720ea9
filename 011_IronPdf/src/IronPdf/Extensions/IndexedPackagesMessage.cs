/*
 * Pairs an integer index with a non-null array of lvmvpi packages as an lvmvnj message, and
 * equality and hashing use both.
 */
using System;

namespace IronPdf.Extensions;

internal sealed partial class IndexedPackagesMessage : lvmvnj, IEquatable<IndexedPackagesMessage>
{
	private readonly int _index;

	private readonly lvmvpi[] _packages;

	public int Index => _index;

	public lvmvpi[] Packages => _packages;

	public IndexedPackagesMessage(int index, lvmvpi[] packages)
		: this(index, packages, 0u)
	{
	}

	public IndexedPackagesMessage(int index, lvmvpi[] packages, uint tag)
		: base((uint)lvmxrj.dykfqh(2201), tag)
	{
		// The index is stored as given, with no range check, so negative values are accepted.
		_index = index;
		lvmvpi[] array = packages;
		if (packages == null)
		{
			throw new ArgumentNullException("packages");
		}
		// An empty array passes; only null is rejected.
		_packages = array;
	}

	public override bool Equals(lvmvnj other)
	{
		IndexedPackagesMessage message = other as IndexedPackagesMessage;
		return message != null && Equals(message);
	}

	public override bool Equals(object obj)
	{
		IndexedPackagesMessage message = obj as IndexedPackagesMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		return lvmvaq.fehwjm(frsioy, Index, Packages);
	}
}
