/*
 * Commands for moving a shape in the stacking order: fully or one step, plus placing it in front
 * of or behind text.
 */
namespace Microsoft.Office.Core
{
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoZOrderCmd")]
	public enum MsoZOrderCmd : int
	{
		msoBringToFront = 0,
		msoSendToBack = 1,
		msoBringForward = 2,
		msoSendBackward = 3,
		msoBringInFrontOfText = 4,
		msoSendBehindText = 5,
	}
}
