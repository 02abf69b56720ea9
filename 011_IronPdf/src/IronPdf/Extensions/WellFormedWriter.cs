/*
 * Provides asynchronous output for two nested helpers of the writer: a namespace declaration and a
 * cached attribute value. A declaration goes straight to the raw writer when one is supplied;
 * otherwise it is written through the general writer as a start-attribute, string value and
 * end-attribute sequence. The cache replays either its single stored string or its recorded items
 * in index order, sending each to the async write call that matches its type. Every await uses
 * ConfigureAwait(false), so continuations do not resume on a captured synchronization context.
 */
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class WellFormedWriter : WriterBase
    {
        private partial struct NamespaceDeclaration
        {
            /// <summary>
            /// Writes the namespace declaration, either directly to the raw writer or as an attribute.
            /// </summary>
            internal async Task WriteDeclarationAsync(RawWriter rawWriter, WriterBase writer)
            {
                // A non-null raw writer takes the prefix and URI directly, so none of the
                // attribute calls below run for it.
                if (rawWriter != null)
                {
                    await rawWriter.WriteNamespaceDeclarationAsync(prefix, namespaceUri).ConfigureAwait(false);
                    return;
                }

                // An empty prefix leaves the attribute's prefix slot empty and uses a fixed table
                // string as the local name; a non-empty prefix is passed as the local name
                // instead, with that table string in the prefix slot.
                if (prefix.Length == 0)
                {
                    await writer.WriteStartAttributeAsync(string.Empty, StringTable.Get(743093), StringTable.Get(743087)).ConfigureAwait(false);
                }
                else
                {
                    await writer.WriteStartAttributeAsync(StringTable.Get(743093), prefix, StringTable.Get(743087)).ConfigureAwait(false);
                }
                // The URI becomes the attribute's text, and the end call that follows must run to
                // close the attribute opened above.
                await writer.WriteStringAsync(namespaceUri).ConfigureAwait(false);
                await writer.WriteEndAttributeAsync().ConfigureAwait(false);
            }
        }

        private partial class AttributeValueCache
        {
            /// <summary>
            /// Replays the cached attribute value to the given writer.
            /// </summary>
            /// <param name="writer">Writer that receives the cached items</param>
            internal async Task ReplayAsync(WriterBase writer)
            {
                // A single cached string skips the item list entirely.
                if (singleStringValue != null)
                {
                    await writer.WriteStringAsync(singleStringValue).ConfigureAwait(false);
                    return;
                }

                // The range includes lastItem, so items from firstItem through lastItem are
                // replayed in recorded order; if firstItem is greater than lastItem, nothing is
                // written.
                for (int i = firstItem; i <= lastItem; i++)
                {
                    Item item = items[i];
                    switch (item.type)
                    {
                        case ItemType.EntityRef:
                        {
                            await writer.WriteEntityRefAsync((string)item.data).ConfigureAwait(false);
                            break;
                        }

                        case ItemType.CharEntity:
                        {
                            await writer.WriteCharEntityAsync((char)item.data).ConfigureAwait(false);
                            break;
                        }

                        case ItemType.SurrogateCharEntity:
                        {
                            // The array's first two elements are passed in stored order as the two
                            // characters of the entity.
                            char[] chars = (char[])item.data;
                            await writer.WriteSurrogateCharEntityAsync(chars[0], chars[1]).ConfigureAwait(false);
                            break;
                        }

                        case ItemType.Whitespace:
                        {
                            await writer.WriteWhitespaceAsync((string)item.data).ConfigureAwait(false);
                            break;
                        }

                        case ItemType.String:
                        {
                            await writer.WriteStringAsync((string)item.data).ConfigureAwait(false);
                            break;
                        }

                        case ItemType.StringChars:
                        {
                            // Chunk items replay only the slice of their buffer given by the
                            // recorded index and count.
                            BufferChunk chunk = (BufferChunk)item.data;
                            await writer.WriteCharsAsync(chunk.buffer, chunk.index, chunk.count).ConfigureAwait(false);
                            break;
                        }

                        case ItemType.Raw:
                        {
                            await writer.WriteRawAsync((string)item.data).ConfigureAwait(false);
                            break;
                        }

                        case ItemType.RawChars:
                        {
                            BufferChunk chunk = (BufferChunk)item.data;
                            await writer.WriteRawAsync(chunk.buffer, chunk.index, chunk.count).ConfigureAwait(false);
                            break;
                        }

                        // ValueString items are replayed the same way as String items.
                        case ItemType.ValueString:
                        {
                            await writer.WriteStringAsync((string)item.data).ConfigureAwait(false);
                            break;
                        }

                        // Any other item type writes nothing.
                        default:
                        {
                            break;
                        }
                    }
                }
            }
        }
    }
}
