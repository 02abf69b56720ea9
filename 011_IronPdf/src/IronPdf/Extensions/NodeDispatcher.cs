/*
 * Runs a node through each listener's before hook, then the handler the registry resolves from the
 * node's tcigxp name, then each listener's after hook, and returns Dispatch's result. Static flags
 * shared by all instances gate console logging.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class NodeDispatcher
    {
        public static bool Verbose;

        public static bool LogHandled;

        public static bool LogUnhandled;

        /// <summary>
        /// Kept in registration order; duplicates are allowed, so a listener added twice is called
        /// twice per hook.
        /// </summary>
        private readonly ArrayList listeners = new ArrayList();

        private readonly HandlerRegistry registry;

        private ubeoba context;

        private ubeobd document;

        public NodeDispatcher(ubeobd document, ubeoba context)
        {
            this.document = document;
            registry = new HandlerRegistry(document);
            this.context = context;
        }

        private bool NotifyAfter(ubeobx node)
        {
            // Adding or removing listeners from inside a hook changes the ArrayList during
            // enumeration, which makes this foreach throw.
            foreach (ubeobw item in listeners)
            {
                ubeobx result = item.enohgi(node);
            }
            return ubepde.sqfaer(1) != 0;
        }

        private bool NotifyBefore(ubeobx node)
        {
            foreach (ubeobw item in listeners)
            {
                ubeobx result = item.enohgk(node);
            }
            return ubepde.sqfaer(1) != 0;
        }

        private int Dispatch(ubeobx node, int depth)
        {
            int result = ubepde.sqfaer(0);
            // A null node skips lookup, but Process has still passed it to the before and after
            // hooks.
            if (node == null)
            {
                return result;
            }
            ubeoby handler = registry.FindHandler(node.tcigxp);
            if (handler != null)
            {
                handler.mnpfif(node);
                // Logging needs both Verbose and the matching per-outcome flag.
                if (Verbose && LogHandled)
                {
                    Console.Out.WriteLine(string.Format(ubepdf.movqyv("", 58886), node.tcigxp, node.tcigxv, node.tcigxr));
                }
                return result;
            }
            // Reached only when neither the name nor the default key finds a handler, or when
            // FindHandler swallowed an error.
            result = ubepde.sqfaer(571);
            if (Verbose && LogUnhandled)
            {
                Console.Out.WriteLine(string.Format(ubepdf.movqyv("", 60463), node.tcigxp, node.tcigxv, node.tcigxr));
            }
            return result;
        }

        private bool NotifyOther(ubeobx node)
        {
            foreach (ubeobw item in listeners)
            {
                ubeobx result = item.enohgn(node);
            }
            return ubepde.sqfaer(1) != 0;
        }

        public void AddListener(ubeobw listener)
        {
            listeners.Add(listener);
        }

        public int Process(ubeobx node, int depth)
        {
            NotifyBefore(node);
            int result = Dispatch(node, depth);
            NotifyAfter(node);
            return result;
        }

        public void RemoveListener(ubeobw listener)
        {
            // Removes only the first matching entry, and does nothing if the listener is absent.
            listeners.Remove(listener);
        }

        static NodeDispatcher()
        {
            Verbose = ubepde.sqfaer(0) != 0;
            LogUnhandled = ubepde.sqfaer(1) != 0;
            LogHandled = ubepde.sqfaer(0) != 0;
        }
    }
}
