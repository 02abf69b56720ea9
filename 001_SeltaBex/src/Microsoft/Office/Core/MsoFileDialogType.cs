/*
 * Selects the kind of file dialog Office shows: open, save-as, file picker or folder picker.
 */
namespace Microsoft.Office.Core
{
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileDialogType")]
    public enum MsoFileDialogType : int
	{
		msoFileDialogOpen = 1,
		msoFileDialogSaveAs = 2,
		msoFileDialogFilePicker = 3,
		msoFileDialogFolderPicker = 4,
	}
}
