/*
 * Runs open, reopen, save and export requests for a document handle, each asynchronously. Every
 * method first turns a null password into an empty string where it takes one, then awaits
 * ChangeStateAsync with its DocumentOperation, and only after that hands the work to Engine, Saver
 * or SyncWriter. Any exception, including the argument checks thrown inside the try, sets Status
 * to Faulted before it is rethrown.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class PdfDocumentHandle : PdfDocumentHandleBase
    {
        public async Task OpenAsync(string password)
        {
            try
            {
                if (password == null)
                    password = string.Empty;

                // The engine call runs only after ChangeStateAsync completes; if the state change
                // throws, the engine is never asked to open.
                await ChangeStateAsync(DocumentOperation.Open).ConfigureAwait(false);
                await Engine.OpenAsync(password).ConfigureAwait(false);
            }
            catch
            {
                // A bare throw keeps the original exception and its stack trace, so callers see
                // the real cause after the handle is marked Faulted.
                Status = DocumentStatus.Faulted;
                throw;
            }
        }

        public async Task ReopenAsync(string password)
        {
            try
            {
                if (password == null)
                    password = string.Empty;

                await ChangeStateAsync(DocumentOperation.Reopen).ConfigureAwait(false);
                await Engine.ReopenAsync(password).ConfigureAwait(false);
            }
            catch
            {
                Status = DocumentStatus.Faulted;
                throw;
            }
        }

        public async Task SaveAsAsync(string outputFileName, string password)
        {
            try
            {
                // Null and empty names are rejected here; a name made of spaces passes this check
                // and goes on to ValidatePath.
                if (outputFileName == null || outputFileName.Length == 0)
                {
                    throw new ArgumentException(ErrorMessages.FilePathMustBeSpecified);
                }

                ValidatePath(outputFileName);

                if (password == null)
                    password = string.Empty;

                // The match is exact apart from case: ".PDF" takes this branch, while "out.pdf"
                // goes to the else branch.
                if (string.Equals(outputFileName, ".pdf", StringComparison.OrdinalIgnoreCase))
                {
                    // The message is chosen by StorageType, so memory-backed and disk-backed
                    // stores report different errors.
                    if (Status != DocumentStatus.Ready)
                    {
                        throw new ArgumentException(
                            StorageType == FileStorage.MemoryStream ?
                            ErrorMessages.FileStoreInMemoryCannotBePdf :
                            ErrorMessages.FileStoreOnDiskCannotBePdf);
                    }

                    // IsPdfSaved is set before the state change and the save, so it stays true
                    // even if either of them throws.
                    IsPdfSaved = true;
                    await ChangeStateAsync(DocumentOperation.Save).ConfigureAwait(false);

                    if (Saver != null)
                    {
                        // Saver receives only the password, not outputFileName.
                        await Saver.SaveAsync(password).ConfigureAwait(false);
                    }
                    else
                    {
                        await Engine.SaveAsync(outputFileName, password).ConfigureAwait(false);
                    }
                }
                else
                {
                    await ChangeStateAsync(DocumentOperation.Save).ConfigureAwait(false);
                    await Engine.SaveAsync(outputFileName, password).ConfigureAwait(false);
                }
            }
            catch
            {
                Status = DocumentStatus.Faulted;
                throw;
            }
        }

        public async Task ExportAsync(string outputFileName)
        {
            try
            {
                if (outputFileName == null || outputFileName.Length == 0)
                {
                    throw new ArgumentException(ErrorMessages.FilePathMustBeSpecified);
                }

                ValidatePath(outputFileName);
                await ChangeStateAsync(DocumentOperation.Export).ConfigureAwait(false);

                if (UsesSyncWriter)
                {
                    // SyncWriter.Write is not awaited, so it blocks the calling thread until it
                    // returns.
                    SyncWriter.Write(outputFileName);
                }
                else
                {
                    await Engine.ExportAsync(outputFileName).ConfigureAwait(false);
                }
            }
            catch
            {
                Status = DocumentStatus.Faulted;
                throw;
            }
        }
    }
}
