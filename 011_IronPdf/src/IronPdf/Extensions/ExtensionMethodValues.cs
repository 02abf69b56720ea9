/*
 * Holds four ActionToBeTraced instances as static read-only fields, each built in the static
 * constructor from its own label alone, without the Root prefix used in ExtensionMethodGroups.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal abstract class ExtensionMethodValues
    {
#region MethodGroups_ActionToBeImplemented
	public static readonly ActionToBeTraced p_Scale;
	public static readonly ActionToBeTraced p_Assembly;
	public static readonly ActionToBeTraced p_License;
	public static readonly ActionToBeTraced p_Invoke;
#endregion

	protected ExtensionMethodValues()
	{
	}

	/// <summary>
	/// Runs once before first use, so all four fields are set before any read.
	/// </summary>
	static ExtensionMethodValues()
	{
		p_Scale = new ActionToBeTraced("Provide value for recognition. Will be replaced with dynamic generations");
		p_Assembly = new ActionToBeTraced("Provide value for recognition");
		p_License = new ActionToBeTraced("To be used in debug");
		p_Invoke = new ActionToBeTraced("Can proceed to receive additional node but their meaning is not being traced yet.");
	}
    }
}
