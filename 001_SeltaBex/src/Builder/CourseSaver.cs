/*
 * Prepares the active PowerPoint presentation for publishing and asks the user where the output
 * should go. SaveCourse first calls GetPptxEx. That method rejects empty, read-only, Final and
 * password-protected decks, forces a .pptx save through SaveAs when needed, and wraps the saved
 * file, or a temp copy of its local path, in a PptxMedia. SaveCourse then offers a save dialog
 * with a .quatetro name, or a .pdf name for script export, derived from the presentation path.
 * PresPath and PublishPath are set by SaveCourse, and PublishPath holds the user's choice only
 * when it returns true.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.Helpers;
using PPTXexporter;
using Alchemy.Localization;
using Alchemy.Logging;
using SeltaBex.UI;
using WebURLParser;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace SeltaBex.Builder
{
    public class CourseSaver : ICourseSaver
    {
        #region Properties

        /// <summary>
        /// Full name of the active presentation, captured after GetPptxEx has saved it; it can
        /// differ from the path given to PptxMedia, which may be a temp copy.
        /// </summary>
        public string PresPath { get; private set; }
        /// <summary>
        /// Destination picked in the save dialog; until the dialog returns it holds the
        /// presentation path with its extension swapped.
        /// </summary>
        public string PublishPath { get; private set; }

        #endregion

        #region Fields
        
        private readonly IDialogDisplay _dialogDisplay;
        private readonly Application _pp;

        #endregion
        public CourseSaver(Application pp, IDialogDisplay display = null)
        {
            _pp = pp;
            var culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            _dialogDisplay = display ?? new DialogDisplay(culture, pp);
        }

        /// <summary>
        /// Saves the current PowerPoint presentation as a QUATETRO course
        /// </summary>
        public bool SaveCourse(out PptxMedia pptEx, bool isScriptExport = false)
        {
            // Runs all presentation checks before any dialog is shown; a null result means a
            // message has already been shown, so this method only returns false.
            pptEx = GetPptxEx();

            if (pptEx == null)
                return false;

            // Set presentation path
            PresPath = _pp.ActivePresentation.FullName;

            // Set publish path
            PublishPath = PresPath;

            SaveFileDialog saveFileDialog;
            if (isScriptExport)
            {
                // GetPptxEx ensures a .pptx name, so this swaps the extension, e.g.
                // C:\Decks\Intro.pptx becomes C:\Decks\Intro.pdf; Replace affects every occurrence
                // of the text in the path.
                PublishPath = PublishPath.Replace(".pptx", ".pdf");
                saveFileDialog = new SaveFileDialog
                {
                    FileName = Path.GetFileName(PublishPath),
                    DefaultExt = ".pdf",
                    InitialDirectory = _pp.ActivePresentation.Path,
                    AddExtension = true,
                };

            }
            else
            {
                PublishPath = PublishPath.Replace(".pptx", ".quatetro");
                saveFileDialog = new SaveFileDialog
                {
                    FileName = Path.GetFileName(PublishPath),
                    DefaultExt = ".quatetro",
                    InitialDirectory = _pp.ActivePresentation.Path,
                    AddExtension = true
                };
            }

            if (isScriptExport)
            {
                saveFileDialog.Title = Translations.GetText("SaveScriptTitle");
            }
            else
            {
                saveFileDialog.Title = Translations.GetText("PublishCreatorCourse");
            }

            // Show the file dialog
            var result = saveFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Only the bare file name is validated. On failure the whole method runs again,
                // including GetPptxEx and a fresh dialog, and the out value and result come from
                // that retry, one nested call per rejected name.
                if (InValidFileName(Path.GetFileNameWithoutExtension(saveFileDialog.FileName)))
                {
                    _dialogDisplay.OkayDialog(Translations.GetText("InvalidFileName"), Translations.GetText("Error"));
                    return SaveCourse(out pptEx,isScriptExport);
                }

                PublishPath = saveFileDialog.FileName;
            }
            else
            {
                // Cancelling leaves PublishPath at the derived default but reports failure.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null whenever a check fails, after a dialog has explained why; SaveCourse treats
        /// null as abort.
        /// </summary>
        public PptxMedia GetPptxEx()
        {
            var filename = _pp.ActivePresentation.Name;

            // First check if the presentation is empty...
            if (_pp.ActivePresentation.Slides.Count <= 0)
            {
                _dialogDisplay.OkayDialog(Translations.GetText("EmptyCourseError"), Translations.GetText("ExportError"));
                return null;
            }

            // Check if the presentation is ReadOnly
            if (_pp.ActivePresentation.ReadOnly == MsoTriState.msoTrue)
            {
                _dialogDisplay.OkayDialog(Translations.GetText("ReadOnlyError"), Translations.GetText("Warning"));
                return null;
            }

            // Check if the presentation has been set to Final (limits functionality)
            if (_pp.ActivePresentation.Final)
            {
                _dialogDisplay.OkayDialog(Translations.GetText("FinalWarning"), Translations.GetText("Warning"));
                return null;
            }

            // Loops until the active presentation carries a .pptx name: a deck with no extension
            // gets a must-save warning, other extensions get a format warning. Cancelling the Save
            // As dialog ends with null, while a confirmed save re-reads the name and checks it
            // again.
            while (Path.GetExtension(filename) != ".pptx")
            {
                if (!Path.HasExtension(filename))
                    _dialogDisplay.OkayDialog(Translations.GetText("YouMustSave"), Translations.GetText("Warning"));
                else
                    _dialogDisplay.OkayDialog(Translations.GetText("SaveFormatError"), Translations.GetText("Message"));


                if (SaveAs(_pp.ActivePresentation.Name) != -1)
                    return null;

                filename = _pp.ActivePresentation.Name;
            }

            // Save the presentation if it hasn't been already, or was modified after last save
            if (_pp.ActivePresentation.Saved == MsoTriState.msoFalse)
                _pp.ActivePresentation.Save();

            var presPath = _pp.ActivePresentation.FullName;
            // GetLocalPath maps the presentation's full name to a local file path; when the result
            // equals the full name, no copy is made and the original is used.
            var local = OneDriveWebParser.GetLocalPath(presPath);

            // Copy the local file into temp/CourseSaver dir because if pres is on onedrive sometimes powerpoint can read from it
            // while uploading or do other things that could corrupt the file
            if (local != presPath)
            {
                var fn = Path.GetFileName(local);
                // Uses the user-scope temp variable when set, otherwise the process temp path; the
                // copy overwrites any earlier file of the same name in the CourseSaver folder.
                var tempPath = Path.Combine(Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.User) ?? Path.GetTempPath(), "CourseSaver");
                var dest = Path.Combine(tempPath, fn);
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }
                File.Copy(local, dest, true);
                presPath = dest;
            }

            // Inspects the file actually handed to PptxMedia, so a temp copy is checked rather
            // than the original.
            if (IsPasswordProtected(presPath))
            {
                _dialogDisplay.OkayDialog(Translations.GetText("PasswordProtectedError"), Translations.GetText("Warning"));
                return null;
            }

            return new PptxMedia(presPath);
        }

        /// <summary>
        /// Displays the PowerPoint's "Save" dialog so that the user can save the current presentation.
        /// </summary>
        /// <returns>A value that indicates whether the user canceled the dialog box.</returns>
        public int SaveAs(string initialFileName)
        {
            // Uses PowerPoint's own Save As dialog; Show returns -1 when the user confirms, and
            // only then is the first selected path saved in Open XML presentation format.
            Microsoft.Office.Core.FileDialog dialog = _pp.FileDialog[MsoFileDialogType.msoFileDialogSaveAs];

            dialog.InitialFileName = initialFileName;
            dialog.Title = Translations.GetText("SavePowerpointTitle");

            int result = dialog.Show();
            if (result == -1)
                _pp.ActivePresentation.SaveAs(dialog.SelectedItems.Item(1), PpSaveAsFileType.ppSaveAsOpenXMLPresentation);

            return result;
        }

        /// <summary>
        /// Returns true when the name is empty after course-code cleanup or contains special
        /// characters; if the special-character check throws, the exception is logged and the name
        /// counts as invalid.
        /// </summary>
        public bool InValidFileName(string exportFileName)
        {
            if (string.IsNullOrEmpty(StringHelper.CleanupCourseCode(exportFileName)))
                return true;

            var invalid = true;
            try
            {
                invalid = StringHelper.ContainsSpecialCharacters(exportFileName);
            }
            catch (Exception e)
            {
                Logger.Log(e, GetType(), LoggingLevel.Normal);
            }

            return invalid;
        }

        #region Private Methods
        
        /// <summary>
        /// Compares the first eight bytes, rendered by BitConverter as hyphen-separated hex, with
        /// the OLE header constant. A shorter file yields a shorter string and reads as not
        /// protected. A read error is logged and also reported as not protected.
        /// </summary>
        private static bool IsPasswordProtected(string presPath)
        {
            const string HeaderOLE = "D0-CF-11-E0-A1-B1-1A-E1";            
            try
            {
                // Shared read/write access lets the file be read while PowerPoint still holds it
                // open.
                using (var fs = new FileStream(presPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new BinaryReader(fs))
                {
                    var buff = reader.ReadBytes(8);
                    var sb = BitConverter.ToString(buff);

                    // Since OpenXml package file starts with zip header, if it is an OLE package, then file has a passworded open.
                    return (sb == HeaderOLE);
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, typeof(CourseSaver), LoggingLevel.Normal);
                return false;
            }
        }
        
        #endregion



    }
}
