/*
 * Routes a message to the handler its name selects and wraps that call with listener
 * notifications. Dispatch tells every listener before and after the handler step and returns 0
 * when a handler ran or 174 when none was found. Three static flags shared by all instances
 * control console tracing: TraceEnabled gates both kinds of output, and TraceHandled and
 * TraceUnhandled choose which outcome is printed.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class MessageDispatcher
    {
        public static bool TraceEnabled;

        public static bool TraceHandled;

        public static bool TraceUnhandled;

        private readonly HandlerRegistry registry;

        /// <summary>
        /// Changing this list during a notification loop makes the ArrayList enumerator throw.
        /// </summary>
        private readonly ArrayList listeners = new ArrayList();

        private DispatchOptions options;

        private DispatchContext context;

        public MessageDispatcher(DispatchContext dispatchContext, DispatchOptions dispatchOptions)
        {
            context = dispatchContext;
            registry = new HandlerRegistry(dispatchContext);
            options = dispatchOptions;
        }

        /// <summary>
        /// Listener replies are discarded and false is returned regardless, so listeners cannot
        /// change the dispatch result.
        /// </summary>
        private bool NotifyAfterDispatch(Message message)
        {
            foreach (MessageListener listener in this.listeners)
            {
                Message reply = listener.OnAfterDispatch(message);
            }
            return false;
        }

        private bool NotifyBeforeDispatch(Message message)
        {
            foreach (MessageListener listener in this.listeners)
            {
                Message reply = listener.OnBeforeDispatch(message);
            }
            return false;
        }

        private int DispatchToHandler(Message message, int flags)
        {
            int result = 0;
            Message current = message;
            // Every path through this body breaks, so it runs at most once; a null message skips
            // it and returns 0.
            while (current != null)
            {
                MessageHandler handler = registry.GetHandler(message.Name);
                if (handler != null)
                {
                    handler.Handle(message);
                    if (!TraceEnabled)
                    {
                        break;
                    }
                    if (!TraceHandled)
                    {
                        break;
                    }
                    Console.Out.WriteLine(string.Format(StringTable.Get("", 62773), message.Name, message.Parameters, message.Source));
                    break;
                }
                // Reached only when no handler was found, including when the registry swallowed an
                // exception.
                result = 174;
                if (!TraceEnabled)
                {
                    break;
                }
                if (!TraceUnhandled)
                {
                    break;
                }
                Console.Out.WriteLine(string.Format(StringTable.Get("", 59468), message.Name, message.Parameters, message.Source));
                break;
            }
            return result;
        }

        private bool NotifyDispatchFailed(Message message)
        {
            foreach (MessageListener listener in this.listeners)
            {
                Message reply = listener.OnDispatchFailed(message);
            }
            return false;
        }

        public void AddListener(MessageListener listener)
        {
            listeners.Add(listener);
        }

        public int Dispatch(Message message, int flags)
        {
            // If the handler throws, the exception propagates and the after-notification is
            // skipped.
            NotifyBeforeDispatch(message);
            int result = DispatchToHandler(message, flags);
            NotifyAfterDispatch(message);
            return result;
        }

        public void RemoveListener(MessageListener listener)
        {
            listeners.Remove(listener);
        }

        /// <summary>
        /// With these defaults nothing prints; setting TraceEnabled alone then prints unhandled
        /// messages but not handled ones.
        /// </summary>
        static MessageDispatcher()
        {
            TraceEnabled = false;
            TraceUnhandled = true;
            TraceHandled = false;
        }
    }
}
