/*
 * Event arguments that carry an entry's name, value and source plus an arbitrary data object, with
 * the cancel flag inherited from CancelEventArgs that a handler can set to veto the entry.
 */
using System.ComponentModel;

namespace IronPdf.Extensions;

internal class EntryCancelEventArgs : CancelEventArgs
{
    private string entryValue;

    private string entryName;

    private string entrySource;

    private object entryData;

    public object Data => entryData;

    public string Value => entryValue;

    public string Name => entryName;

    public string Source => entrySource;

    public EntryCancelEventArgs(string name, string value, string source, object data, bool cancel)
        : base(cancel)
    {
        entryName = name;
        entrySource = source;
        entryValue = value;
        entryData = data;
    }
}
