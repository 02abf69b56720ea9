/*
 * Pairs a string Value with an IsSet flag; both are public fields that start as false and null.
 */
namespace IronPdf.Extensions
{
internal class OptionValue
{
	public bool IsSet;

	public string Value;

	public OptionValue()
	{
	}
}
}
