/*
 * Carries an lvmvpe package array as an lvmvnj message and rejects only a null array.
 */
using System;

namespace IronPdf.Extensions;

internal sealed partial class PackagesMessage : lvmvnj, IEquatable<PackagesMessage>
{
	private readonly lvmvpe[] _packages;

	public lvmvpe[] Packages => _packages;

	public PackagesMessage(lvmvpe[] packages)
		: this(packages, 0u)
	{
	}

	/// <summary>
	/// The one-argument constructor forwards here with tag 0.
	/// </summary>
	public PackagesMessage(lvmvpe[] packages, uint tag)
		: base((uint)lvmxrj.dykfqh(2206), tag)
	{
		lvmvpe[] array = packages;
		if (packages == null)
		{
			throw new ArgumentNullException("packages");
		}
		_packages = array;
	}

	/// <summary>
	/// Null or any other message type gives false; a PackagesMessage goes on to the typed overload.
	/// </summary>
	public override bool Equals(lvmvnj other)
	{
		PackagesMessage message = other as PackagesMessage;
		return message != null && Equals(message);
	}

	public override bool Equals(object obj)
	{
		PackagesMessage message = obj as PackagesMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		return lvmvaq.fehwjm(frsioy, Packages);
	}
}
