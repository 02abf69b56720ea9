/*
 * Holds four subscriber lists and raises them on request: Starting and Finished carry wxfais
 * arguments, while ItemStarting and ItemFinished carry wxfaiu arguments. Subscribers attach and
 * detach through custom event accessors that update the backing fields without locks. The code
 * doing the work calls the matching On method to invoke whatever list is stored at that moment.
 * Nothing here enforces an order among the four raises; the caller chooses it.
 */
namespace IronPdf.Extensions
{
    using System;
    internal sealed class ProcessingEvents
    {
        /// <summary>
        /// Each backing field holds a combined multicast delegate, or null when nothing is
        /// attached. Accessors replace the whole delegate instead of changing it in place, so a
        /// reader always sees a complete list.
        /// </summary>
        private wxfaio startingHandlers;

        private wxfaip itemStartingHandlers;

        private wxfaip itemFinishedHandlers;

        private wxfaio finishedHandlers;
        public event wxfaio Starting
        {
            add
            {
                wxfaio c, g, combined;
                g = this.startingHandlers;
                // This is an optimistic retry loop. It reads the current list, builds a combined
                // delegate from it, and publishes the result only if the field still holds the
                // value it read. If another thread changed the field in between, CompareExchange
                // returns the newer list and the combine is redone against it, so no concurrent
                // subscription is lost.
                while (true)
                {
                    c = g;
                    combined = (wxfaio)System.Delegate.Combine(c, value);
                    g = System.Threading.Interlocked.CompareExchange(ref startingHandlers, combined, c);
                    // This is a reference comparison, matching how CompareExchange decides.
                    // Delegate equality would compare invocation lists instead, and could treat an
                    // equal but different list as a successful swap.
                    if ((object)g == (object)c)
                        break;
                }
            }

            remove
            {
                wxfaio c, g, remaining;
                g = this.startingHandlers;
                while (true)
                {
                    c = g;
                    // Delegate.Remove drops the last occurrence of value. If value was never
                    // added, the list comes back unchanged. Removing the only handler yields null.
                    remaining = (wxfaio)System.Delegate.Remove(c, value);
                    g = System.Threading.Interlocked.CompareExchange(ref startingHandlers, remaining, c);
                    if ((object)g == (object)c)
                        break;
                }
            }
        }

        public event wxfaip ItemStarting
        {
            add
            {
                wxfaip c, g, combined;
                g = this.itemStartingHandlers;
                while (true)
                {
                    c = g;
                    // This uses the same retry pattern as Starting, applied to the item-starting
                    // list.
                    combined = (wxfaip)System.Delegate.Combine(c, value);
                    g = System.Threading.Interlocked.CompareExchange(ref itemStartingHandlers, combined, c);
                    if ((object)g == (object)c)
                        break;
                }
            }

            remove
            {
                wxfaip c, g, remaining;
                g = this.itemStartingHandlers;
                while (true)
                {
                    c = g;
                    remaining = (wxfaip)System.Delegate.Remove(c, value);
                    g = System.Threading.Interlocked.CompareExchange(ref itemStartingHandlers, remaining, c);
                    if ((object)g == (object)c)
                        break;
                }
            }
        }

        public event wxfaip ItemFinished
        {
            add
            {
                wxfaip c, g, combined;
                g = this.itemFinishedHandlers;
                while (true)
                {
                    c = g;
                    // This uses the same retry pattern as Starting, applied to the item-finished
                    // list.
                    combined = (wxfaip)System.Delegate.Combine(c, value);
                    g = System.Threading.Interlocked.CompareExchange(ref itemFinishedHandlers, combined, c);
                    if ((object)g == (object)c)
                        break;
                }
            }

            remove
            {
                wxfaip c, g, remaining;
                g = this.itemFinishedHandlers;
                while (true)
                {
                    c = g;
                    remaining = (wxfaip)System.Delegate.Remove(c, value);
                    g = System.Threading.Interlocked.CompareExchange(ref itemFinishedHandlers, remaining, c);
                    if ((object)g == (object)c)
                        break;
                }
            }
        }

        public event wxfaio Finished
        {
            add
            {
                wxfaio c, g, combined;
                g = this.finishedHandlers;
                while (true)
                {
                    c = g;
                    combined = (wxfaio)System.Delegate.Combine(c, value);
                    g = System.Threading.Interlocked.CompareExchange(ref finishedHandlers, combined, c);
                    if ((object)g == (object)c)
                        break;
                }
            }

            remove
            {
                wxfaio c, g, remaining;
                g = this.finishedHandlers;
                while (true)
                {
                    c = g;
                    remaining = (wxfaio)System.Delegate.Remove(c, value);
                    g = System.Threading.Interlocked.CompareExchange(ref finishedHandlers, remaining, c);
                    if ((object)g == (object)c)
                        break;
                }
            }
        }
        public void OnStarting(object sender, wxfais args)
        {
            // With no subscribers the field is null and raising does nothing. Otherwise handlers
            // run synchronously on the caller's thread in subscription order, and an exception
            // thrown by one stops the rest.
            if (this.startingHandlers != null)
                this.startingHandlers(sender, args);
        }

        public void OnItemStarting(object sender, wxfaiu args)
        {
            if (this.itemStartingHandlers != null)
                this.itemStartingHandlers(sender, args);
        }

        public void OnItemFinished(object sender, wxfaiu args)
        {
            if (this.itemFinishedHandlers != null)
                this.itemFinishedHandlers(sender, args);
        }

        public void OnFinished(object sender, wxfais args)
        {
            if (this.finishedHandlers != null)
                this.finishedHandlers(sender, args);
        }
    }
}
