/*
 * Class-only attribute holding one read-only string, set by its constructor and exposed as Value.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class ValueAttribute : Attribute
{
	private readonly string value;

	public string Value => value;

	public ValueAttribute(string value) => this.value = value;
}
