namespace IronPdf.Extensions;

/// <summary>
///     Pairs a source with a flag and an in-memory text stream.
/// </summary>
internal sealed class stream_context
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="T:IronPdf.Extensions.stream_context" /> class.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="isForced">The flag value.</param>
    internal stream_context(stream_source source, bool isForced)
    {
        Source = source;
        // Content starts as an empty stream and is never replaced, so callers share this one
        // instance and Reset only empties it.
        Content = new text_stream(string.Empty);
        IsForced = isForced;
    }

    /// <summary>
    ///     Gets the source.
    /// </summary>
    internal stream_source Source { get; }

    /// <summary>
    ///     Gets the flag value given at construction.
    /// </summary>
    internal bool IsForced { get; }

    /// <summary>
    ///     Gets the in-memory text stream.
    /// </summary>
    internal text_stream Content { get; }

    /// <summary>
    ///     Gets the flag value when the source is available.
    /// </summary>
    internal bool IsEffective
    {
        get
        {
            // An unavailable source overrides the forced flag, so IsEffective is false then,
            // whatever IsForced holds.
            if (Source.IsAvailable)
            {
                return IsForced;
            }

            return constant_pool.Int32(0) != 0;
        }
    }

    /// <summary>
    ///     Clears the in-memory text stream.
    /// </summary>
    internal void Reset()
    {
        // Only the stream is cleared; Source and IsForced stay as they were at construction.
        Content.Clear();
    }
}
