/*
 * Class-only attribute that keeps the name given to its constructor and exposes it read-only.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class NamedExtensionAttribute : Attribute
{
	private readonly string name;

	public string Name => name;

	public NamedExtensionAttribute(string name)
	{
		this.name = name;
	}
}
