/*
 * Holds the data for one entry. Its identity (name, qualifier, source and source URI) is readonly
 * and is set only by the constructor. Its other details (value, text, display name, category,
 * description, tag, node, default flag and line number) can be reassigned later through internal
 * or public properties.
 */
namespace IronPdf.Extensions;

internal sealed class EntryRecord : ofovqx
{
    private object tag;

    private string entryValue;

    private string text;

    /// <summary>
    /// Name, qualifier, source and sourceUri have no setters, so they keep their constructor values
    /// for the record's lifetime.
    /// </summary>
    private readonly string name;

    private readonly string qualifier;

    private string displayName;

    private readonly string source;

    private string category;

    private string description;

    private ofovnl node;

    private bool isDefault;

    private readonly string sourceUri;

    private int lineNumber;

    internal object Tag
    {
        get { return tag; }
        set { tag = value; }
    }

    internal string Value
    {
        get { return entryValue; }
        set { entryValue = value; }
    }

    internal string Text
    {
        get { return text; }
        set { text = value; }
    }

    internal object Reserved
    {
        set
        {
        }
    }

    internal string Name => name;

    internal string Qualifier => qualifier;

    internal string DisplayName
    {
        get { return displayName; }
        set { displayName = value; }
    }

    internal string Source => source;

    internal string Category
    {
        get { return category; }
        set { category = value; }
    }

    internal string Description
    {
        get { return description; }
        set { description = value; }
    }

    internal ofovnl Node
    {
        get { return node; }
        set { node = value; }
    }

    internal bool IsDefault
    {
        get { return isDefault; }
        set { isDefault = value; }
    }

    public string SourceUri => sourceUri;

    public int LineNumber
    {
        get { return lineNumber; }
        set { lineNumber = value; }
    }

    /// <summary>
    /// Readonly fields are assigned directly and mutable ones through their setters. Because each
    /// setter only stores its value, the order of these assignments does not change the resulting
    /// state.
    /// </summary>
    internal EntryRecord(string entryName, string entryQualifier, string entryDisplayName, string entrySource, string entrySourceUri, int entryLineNumber, object entryTag, string entryCategory, string value, string entryText, object reserved, string entryDescription, ofovnl entryNode, bool entryIsDefault)
    {
        name = entryName;
        Category = entryCategory;
        qualifier = entryQualifier;
        IsDefault = entryIsDefault;
        Tag = entryTag;
        Node = entryNode;
        Text = entryText;
        LineNumber = entryLineNumber;
        Description = entryDescription;
        Value = value;
        source = entrySource;
        sourceUri = entrySourceUri;
        DisplayName = entryDisplayName;
    }
}
