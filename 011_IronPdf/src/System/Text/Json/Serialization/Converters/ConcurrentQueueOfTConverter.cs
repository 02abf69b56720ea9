/*
 * Deserializes a JSON array into a ConcurrentQueue-derived collection. CreateCollection builds the
 * instance through JsonTypeInfo.CreateObject and stores it in state.Current.ReturnValue, and Add
 * then enqueues each element onto it, so the elements keep their JSON order.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace System.Text.Json.Serialization.Converters
{
    internal sealed class ConcurrentQueueOfTConverter<
        TCollection,
        TElement> : IEnumerableDefaultConverter<TCollection, TElement> where TCollection : ConcurrentQueue<TElement>
    {
        protected override void Add(in TElement value, ref ReadStack state)
                    => ((TCollection)state.Current.ReturnValue!).Enqueue(value);

        protected override void CreateCollection(ref Utf8JsonReader reader, scoped ref ReadStack state, JsonSerializerOptions options)
        {
            // Without a CreateObject factory no instance can be built, so the type is reported as
            // unsupported.
            if (state.Current.JsonTypeInfo.CreateObject == null)
            {
                ThrowHelper.ThrowNotSupportedException_SerializationNotSupported(state.Current.JsonTypeInfo.Type);
            }

            state.Current.ReturnValue = state.Current.JsonTypeInfo.CreateObject()!;
        }
    }
}
