/*
 * Deserializes a JSON array into a ConcurrentStack-derived collection: CreateCollection creates
 * the instance in state.Current.ReturnValue and Add pushes each element, so enumerating the result
 * yields the elements in reverse JSON order.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace System.Text.Json.Serialization.Converters
{
    internal sealed class ConcurrentStackOfTConverter<
        TCollection,
        TElement> : IEnumerableDefaultConverter<TCollection, TElement> where TCollection : ConcurrentStack<TElement>
    {
        protected override void Add(in TElement value, ref ReadStack state)
            => ((TCollection)state.Current.ReturnValue!).Push(value);

        protected override void CreateCollection(ref Utf8JsonReader reader, scoped ref ReadStack state, JsonSerializerOptions options)
        {
            // No CreateObject factory means no stack can be made, so deserialization stops with a
            // not-supported error.
            if (state.Current.JsonTypeInfo.CreateObject == null)
            {
                ThrowHelper.ThrowNotSupportedException_SerializationNotSupported(state.Current.JsonTypeInfo.Type);
            }

            state.Current.ReturnValue = state.Current.JsonTypeInfo.CreateObject()!;
        }
    }
}
