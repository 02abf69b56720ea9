using System;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Names the table a diagnostic entity type is stored in.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
internal class DiagnosticTableAttribute : Attribute
{
    private readonly string _tableName;

    public string TableName => _tableName;

    /// <summary>
    /// The name is stored as given. Passing null makes TableName, and so the default PartitionKey,
    /// null.
    /// </summary>
    public DiagnosticTableAttribute(string tableName) => _tableName = tableName;
}
