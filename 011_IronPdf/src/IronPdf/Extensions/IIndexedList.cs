namespace IronPdf.Extensions
{
    /// <summary>
    /// Non-generic list shape: Count plus a read-write object indexer by position.
    /// </summary>
    internal interface IIndexedList
    {
        int Count { get; }

        object this[int index] { get; set; }

    }
}
