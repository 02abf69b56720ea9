/*
 * Async validators and writers for character entities, surrogate pairs, whitespace and character
 * ranges in an XML writer that enforces well-formed output. Each method checks its arguments,
 * advances the writer's token state, then sends the content either to the attribute value cache,
 * while an attribute value is being cached, or straight to the inner writer. Every failure,
 * whether from validation, state advance or the inner write, sets the shared state to Error before
 * rethrowing, so the writer refuses further use after any failed call.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Threading.Tasks;

    internal sealed partial class WellFormedXmlWriter : XmlWriterBase
    {
        private async Task WriteCharEntityAsync(char ch)
        {
            try
            {
                // A lone surrogate cannot be written as an entity by itself; a high and low pair
                // must go through WriteSurrogateCharEntityAsync instead.
                if (char.IsSurrogate(ch))
                {
                    throw new ArgumentException(ResourceStrings.InvalidSurrogateCharacter);
                }

                await AdvanceStateAsync(Token.Text).ConfigureAwait(false);
                if (IsCachingAttributeValue)
                {
                    attributeValueCache.WriteCharEntity(ch);
                }
                else
                {
                    await innerWriter.WriteCharEntityAsync(ch).ConfigureAwait(false);
                }
            }
            catch
            {
                currentState = State.Error;
                throw;
            }
        }

        private async Task WriteSurrogateCharEntityAsync(char highChar, char lowChar)
        {
            try
            {
                // Checks that highChar comes first; a reversed pair fails here.
                if (!char.IsSurrogatePair(highChar, lowChar))
                {
                    throw XmlCharHelper.CreateInvalidSurrogatePairException(lowChar, highChar);
                }

                await AdvanceStateAsync(Token.Text).ConfigureAwait(false);
                if (IsCachingAttributeValue)
                {
                    // The cache and inner writer take the low surrogate first, so the arguments
                    // are passed in swapped order, matching the XmlWriter surrogate-entity
                    // signature.
                    attributeValueCache.WriteSurrogateCharEntity(lowChar, highChar);
                }
                else
                {
                    await innerWriter.WriteSurrogateCharEntityAsync(lowChar, highChar).ConfigureAwait(false);
                }
            }
            catch
            {
                currentState = State.Error;
                throw;
            }
        }

        private async Task WriteWhitespaceAsync(string whitespace)
        {
            try
            {
                // A null argument is handled as an empty string, so it is checked and written like
                // any other whitespace run.
                if (whitespace == null)
                {
                    whitespace = string.Empty;
                }

                XmlCharTable charTable = XmlCharTable.Instance;
                if (!charTable.IsOnlyWhitespace(whitespace))
                {
                    throw new ArgumentException(ResourceStrings.NonWhitespaceCharacters);
                }

                // Advances with the Whitespace token rather than Text, so the state machine can
                // accept whitespace where text would be rejected.
                await AdvanceStateAsync(Token.Whitespace).ConfigureAwait(false);
                if (IsCachingAttributeValue)
                {
                    attributeValueCache.WriteWhitespace(whitespace);
                }
                else
                {
                    await innerWriter.WriteWhitespaceAsync(whitespace).ConfigureAwait(false);
                }
            }
            catch
            {
                currentState = State.Error;
                throw;
            }
        }

        /// <summary>
        /// Waits for an already started operation to finish before applying the state change, so
        /// the token is recorded only after the earlier write succeeds.
        /// </summary>
        private async Task AdvanceStateAfterAsync(Task pendingTask, Token token)
        {
            try
            {
                await pendingTask.ConfigureAwait(false);
                await AdvanceStateCoreAsync(token).ConfigureAwait(false);
            }
            catch
            {
                currentState = State.Error;
                throw;
            }
        }

        private async Task WriteCharsAsync(char[] buffer, int index, int count)
        {
            try
            {
                if (buffer == null)
                {
                    throw new ArgumentNullException(ObfuscatedStrings.Get(743293));
                }

                if (index < 0)
                {
                    throw new ArgumentOutOfRangeException(ObfuscatedStrings.Get(743284));
                }

                if (count < 0)
                {
                    throw new ArgumentOutOfRangeException(ObfuscatedStrings.Get(743278));
                }

                // Written as a subtraction so index plus count cannot overflow. With a buffer of
                // length 10 and index 8, a count of 3 exceeds the 2 remaining characters and
                // throws.
                if (count > buffer.Length - index)
                {
                    throw new ArgumentOutOfRangeException(ObfuscatedStrings.Get(743278));
                }

                await AdvanceStateAsync(Token.Text).ConfigureAwait(false);
                if (IsCachingAttributeValue)
                {
                    attributeValueCache.WriteChars(buffer, index, count);
                }
                else
                {
                    await innerWriter.WriteCharsAsync(buffer, index, count).ConfigureAwait(false);
                }
            }
            catch
            {
                currentState = State.Error;
                throw;
            }
        }
    }
}
