/*
 * Flattens the chunks of all blocks in order, splits them into runs ending at each chunk not
 * marked continued, and lazily builds one TextLine per run.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
internal static class ClosestF
{
    private static IEnumerable<TextChunk> EnumerateChunks(IEnumerable<TextBlock> blocks)
    {
        foreach (var block in blocks)
        {
            foreach (var chunk in block.GetChunks())
            {
                yield return chunk;
            }
        }
    }

    private static IEnumerable<IEnumerable<TextChunk>> GroupChunks(IEnumerable<TextBlock> blocks)
    {
        var group = new List<TextChunk>();

        foreach (var chunk in EnumerateChunks(blocks))
        {
            group.Add(chunk);

            //keep collecting while the chunk continues the current group
            if (chunk.Info.IsContinued)
                continue;

            yield return group;
            // A new list replaces the yielded one instead of clearing it, since the caller may
            // still hold that group.
            group = new List<TextChunk>();
        }

        // Trailing chunks whose last is still continued form a final line; empty input yields no
        // lines.
        if (group.Count > 0)
            yield return group;
    }

    internal static IEnumerable<TextLine> BuildLines(TextContext context, IEnumerable<TextBlock> blocks)
    {
        foreach (var group in GroupChunks(blocks))
        {
            yield return new TextLine(context, group);
        }
    }
}
}
