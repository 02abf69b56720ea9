/*
 * Holds four multicast handler lists, for document and page start and completion notifications.
 * Subscriptions go through lock-free accessors that swap the backing field in a compare-exchange
 * retry loop, so concurrent subscribers don't lose each other's changes. The OnStarting and
 * OnCompleted overloads pick the document or page list by argument type and do nothing when it is
 * empty.
 */
namespace IronPdf.Extensions {
    using System;
    using IronPdf;
    internal class RenderEvents {
        private dttmho documentStarting;
        private dttmho documentCompleted;
        private dttmhq pageStarting;
        private dttmhq pageCompleted;
        /// <summary>
        /// This overload is chosen for DocumentEventArgs; with no subscriber the field is null, and
        /// the check skips a call that would throw NullReferenceException.
        /// </summary>
        public void OnStarting(object sender, DocumentEventArgs args) {
            if ((object) documentStarting != null) {
                this.documentStarting(sender, args);
            }
        }
        public event dttmho DocumentStarting {
            // Delegates are immutable, so adding builds a new combined list and publishes it only
            // if the field still holds the list it was built from.
            add {
                dttmho previous;
                dttmho current = this.documentStarting;
                do {
                    previous = current;
                    // CompareExchange stores the combined delegate only if the field still equals
                    // previous, and returns what the field held; if another thread changed it
                    // meanwhile, the loop rebuilds from that newer list. From an empty field,
                    // Combine(null, A) yields A.
                    current = System.Threading.Interlocked.CompareExchange(ref this.documentStarting, (dttmho) Delegate.Combine(previous, value), current);
                } while ((object) previous != (object) current);
            }
            remove {
                dttmho previous;
                dttmho current = this.documentStarting;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value; removing the only handler yields
                    // null, returning the event to its unsubscribed state, while removing an
                    // absent handler leaves the list unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.documentStarting, (dttmho) Delegate.Remove(previous, value), current);
                } while ((object) previous != (object) current);
            }
        }
        public void OnCompleted(object sender, DocumentEventArgs args) {
            if ((object) documentCompleted != null) {
                this.documentCompleted(sender, args);
            }
        }
        /// <summary>
        /// Same retry scheme for the completion list; handlers run in subscription order, so adding
        /// A then B invokes A before B.
        /// </summary>
        public event dttmho DocumentCompleted {
            add {
                dttmho previous;
                dttmho current = this.documentCompleted;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.documentCompleted, (dttmho) Delegate.Combine(previous, value), current);
                } while ((object) previous != (object) current);
            }
            remove {
                dttmho previous;
                dttmho current = this.documentCompleted;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.documentCompleted, (dttmho) Delegate.Remove(previous, value), current);
                } while ((object) previous != (object) current);
            }
        }
        /// <summary>
        /// Chosen for PageEventArgs, this overload raises only page handlers, so document-level
        /// subscribers never receive page notifications.
        /// </summary>
        public void OnStarting(object sender, PageEventArgs args) {
            if ((object) pageStarting != null) {
                this.pageStarting(sender, args);
            }
        }
        public event dttmhq PageStarting {
            add {
                dttmhq previous;
                dttmhq current = this.pageStarting;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.pageStarting, (dttmhq) Delegate.Combine(previous, value), current);
                } while ((object) previous != (object) current);
            }
            remove {
                dttmhq previous;
                dttmhq current = this.pageStarting;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.pageStarting, (dttmhq) Delegate.Remove(previous, value), current);
                } while ((object) previous != (object) current);
            }
        }
        /// <summary>
        /// A handler that throws stops the rest of the list, and the exception reaches the caller.
        /// </summary>
        public void OnCompleted(object sender, PageEventArgs args) {
            if ((object) pageCompleted != null) {
                this.pageCompleted(sender, args);
            }
        }
        public event dttmhq PageCompleted {
            add {
                dttmhq previous;
                dttmhq current = this.pageCompleted;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.pageCompleted, (dttmhq) Delegate.Combine(previous, value), current);
                } while ((object) previous != (object) current);
            }
            remove {
                dttmhq previous;
                dttmhq current = this.pageCompleted;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.pageCompleted, (dttmhq) Delegate.Remove(previous, value), current);
                } while ((object) previous != (object) current);
            }
        }
        public RenderEvents() {
        }
    }
}
