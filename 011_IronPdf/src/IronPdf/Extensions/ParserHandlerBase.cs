/*
 * Defines the event callbacks that a parser handler implements and passes events on to registered
 * listeners. Each Notify method loops over one static listener list and calls the matching tommlc
 * method with any code, character or element it was given. It then returns a fixed value (0, null
 * or true) instead of anything from the listeners. The context from the constructor or SetContext
 * is kept in a protected field that subclasses read and may replace.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal abstract class ParserHandlerBase
    {
        /// <summary>
        /// The list is static, so every instance of every subclass shares it, and a listener added
        /// through one handler receives events from all of them; ArrayList is not synchronized.
        /// </summary>
        private static readonly ArrayList listeners = new ArrayList();
        protected tommlo currentElement;
        protected bool active = false;
        protected tommku context = null;

        public abstract bool OnStart();

        public abstract bool OnCharacter(int character);

        public abstract bool OnFlush();

        public abstract bool OnElement(tommlo element);

        public abstract bool OnGroupOpen();

        public abstract bool OnGroupClose();

        public abstract void Reset();

        protected ParserHandlerBase()
        {
            context = null;
        }

        protected ParserHandlerBase(tommku handlerContext)
        {
            context = handlerContext;
        }

        protected int NotifyCodeStart(int code)
        {
            // Listeners are called in the order they were added, and adding or removing one during
            // this loop makes the enumerator throw InvalidOperationException.
            foreach (tommlc listener in listeners)
            {
                listener.wvmspv(code);
            }

            return 0;
        }

        protected tommlo NotifyElementStart(tommlo element)
        {
            foreach (tommlc listener in listeners)
            {
                listener.wvmspw(element);
            }

            return null;
        }

        protected int NotifyCodeEnd(int code)
        {
            foreach (tommlc listener in listeners)
            {
                listener.wvmspx(code);
            }

            return 0;
        }

        protected tommlo NotifyElementEnd(tommlo element)
        {
            foreach (tommlc listener in listeners)
            {
                listener.wvmspy(element);
            }

            return null;
        }

        protected int NotifyCharacter(int character)
        {
            foreach (tommlc listener in listeners)
            {
                listener.wvmspz(character);
            }

            return 0;
        }

        protected bool NotifyStart()
        {
            foreach (tommlc listener in listeners)
            {
                listener.wvmsqa();
            }

            return true;
        }

        protected tommlo NotifyElement(tommlo element)
        {
            foreach (tommlc listener in listeners)
            {
                listener.wvmsqb(element);
            }

            return null;
        }

        protected bool NotifyEnd()
        {
            foreach (tommlc listener in listeners)
            {
                listener.wvmsqc();
            }

            return true;
        }

        /// <summary>
        /// Duplicates are allowed, so a listener added twice receives each event twice; the result
        /// is always true.
        /// </summary>
        public bool AddListener(tommlc listener)
        {
            listeners.Add(listener);

            return true;
        }

        /// <summary>
        /// The default kind is 29, and subclasses may override it.
        /// </summary>
        public virtual int GetHandlerKind()
        {
            return 29;
        }

        public bool IsActive()
        {
            return active;
        }

        /// <summary>
        /// Only the first occurrence found through Equals is removed, and the method returns false
        /// when the listener is not in the list.
        /// </summary>
        public bool RemoveListener(tommlc listener)
        {
            int index = listeners.IndexOf(listener);

            if (index >= 0)
            {
                listeners.RemoveAt(index);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The method returns early only when a non-null current context Equals the new one; when
        /// the current context is null, any value, including null, is stored.
        /// </summary>
        public virtual void SetContext(tommku newContext)
        {
            if (context != null)
            {
                if (context.Equals(newContext))
                {
                    return;
                }
            }

            context = newContext;
        }
    }
}
