/*
 * Helpers over property-bag types. WithRequestOptions creates an options object, lets the caller
 * configure it and hands it to the request. GetValue fetches one child store and indexes it by
 * key. EnumerateValues walks the bag tree depth-first with an explicit stack and yields each
 * store's key and value, either in full or relative to the starting store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace IronPdf.Extensions
{
    internal static class PropertyBagExtensions
    {
        public static tmladl WithRequestOptions<TRequestOptions>(this tmladl request, Action<TRequestOptions> onRequestOptions)
            where TRequestOptions : tmladp, new()
        {
            // The options are created even when the callback is null, so the request still
            // receives default options.
            var options = new TRequestOptions();
            if (onRequestOptions != null)
            {
                onRequestOptions.Invoke(options);
            }
            return request.lsfrcz(options);
        }
        public static string GetValue(this tmladk bag, string key)
        {
            if (bag == null)
            {
                return null;
            }
            var store = bag.yvxlll(tmlesr.cilcds(552404));
            if (store == null)
            {
                return null;
            }
            return store[key];
        }
        public static IEnumerable<KeyValuePair<string, string>> GetValues(this tmladk bag)
        {
            // Uses full keys, and the starting store itself is included.
            return bag.EnumerateValues(false);
        }
        public static IEnumerable<KeyValuePair<string, string>> EnumerateValues(this tmladk bag, bool relativeKeys)
        {
            var stack = new Stack<tmladk>();
            var root = bag as tmlado;
            stack.Push(bag);
            // Relative mode strips the root key plus one character. For example, a 5-character
            // root key makes each yielded key lose its first 6 characters. This applies only when
            // the starting bag is itself a store.
            var prefixLength = relativeKeys && root != null ? root.utqvjf.Length + 1 : 0;
            while (stack.Count > 0)
            {
                var current = stack.Pop();
                var store = current as tmlado;
                // In relative mode the root is skipped, because its own key is no longer than the
                // prefix being cut.
                if (store != null && !(relativeKeys && ReferenceEquals(current, bag)))
                {
                    yield return new KeyValuePair<string, string>(store.utqvjf.Substring(prefixLength), store.utqvjg);
                }
                foreach (tmladk provider in current.yvxllm())
                {
                    // Children are pushed in order and popped in reverse, so the last child's
                    // subtree is visited first.
                    stack.Push(provider);
                }
            }
        }
        public static bool HasValue(this tmlado store)
        {
            if (store == null)
            {
                return false;
            }
            if (store.utqvjg != null)
            {
                return true;
            }
            // With no own value, a store still counts as having one if it has any children,
            // whatever their values.
            return store.yvxllm().Any();
        }
    }
}
