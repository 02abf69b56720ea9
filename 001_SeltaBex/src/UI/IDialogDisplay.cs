/*
 * Declares three dialogs: a file picker filtered by FileFilters, a yes/no question returning a
 * DialogResult, and an OK message.
 */
using SeltaBex.Constants;
using System.Windows.Forms;

namespace SeltaBex.UI
{
    public interface IDialogDisplay
    {
        string GetShapeFile(string title, FileFilters filter);
        DialogResult YesNoDialog(string message, string title);
        void OkayDialog(string message, string title);
    }
}
