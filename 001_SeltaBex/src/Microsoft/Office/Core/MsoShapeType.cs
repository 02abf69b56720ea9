/*
 * Lists Office shape kinds with values fixed to the Office type library, so a value read from a
 * COM shape casts straight to a member. msoShapeTypeMixed, -2, is the one negative value.
 */
namespace Microsoft.Office.Core
{
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoShapeType")]
	public enum MsoShapeType : int
	{
		msoShapeTypeMixed = -2,
		msoAutoShape = 1,
		msoCallout = 2,
		msoChart = 3,
		msoComment = 4,
		msoFreeform = 5,
		msoGroup = 6,
		msoEmbeddedOLEObject = 7,
		msoFormControl = 8,
		msoLine = 9,
		msoLinkedOLEObject = 10,
		msoLinkedPicture = 11,
		msoOLEControlObject = 12,
		msoPicture = 13,
		msoPlaceholder = 14,
		msoTextEffect = 15,
		msoMedia = 16,
		msoTextBox = 17,
		msoScriptAnchor = 18,
		msoTable = 19,
		msoCanvas = 20,
		msoDiagram = 21,
		msoInk = 22,
		msoInkComment = 23,
		msoSmartArt = 24,
		msoSlicer = 25,
	}
}
