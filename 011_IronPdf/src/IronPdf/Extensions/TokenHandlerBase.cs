/*
 * Defines the lifecycle that a token handler must implement: Open, HandleCode, Refresh,
 * HandleToken, Flush, Close and Reset. It also provides a listener broadcast shared by all
 * handlers. Each Notify method calls one pwwdwx method on every registered listener, in the order
 * they were added. Subclasses hold the attached machine and may override SetMachine.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal abstract class TokenHandlerBase
    {
        /// <summary>
        /// The list is static, so a listener added through any handler is notified by every
        /// handler. Adding or removing a listener from inside a notification makes the foreach
        /// throw InvalidOperationException.
        /// </summary>
        private static readonly ArrayList listeners = new ArrayList();
        protected pwwdxj currentToken;
        protected bool active;
        protected pwwdwp attachedMachine;

        protected TokenHandlerBase()
        {
            attachedMachine = null;
        }

        protected TokenHandlerBase(pwwdwp machine)
        {
            attachedMachine = machine;
        }

        public abstract bool Open();
        public abstract bool HandleCode(int code);
        public abstract bool Refresh();
        public abstract bool HandleToken(pwwdxj token);

        public abstract bool Flush();

        public abstract bool Close();

        public abstract void Reset();

        /// <summary>
        /// The Notify methods return fixed values whatever the listeners do: fcnweh(0) for the int
        /// overloads, null for the token overloads, and fcnweh(1) != 0 for the bool ones.
        /// </summary>
        protected int NotifyBegin(int level)
        {
            foreach (pwwdwx listener in listeners)
            {
                listener.ahgfio(level);
            }

            return pwweyq.fcnweh(0);
        }

        protected pwwdxj NotifyBegin(pwwdxj token)
        {
            foreach (pwwdwx listener in listeners)
            {
                listener.qfrciq(token);
            }

            return null;
        }

        protected int NotifyUpdate(int lvl)
        {
            foreach (pwwdwx listener in listeners)
            {
                listener.ahgfip(lvl);
            }

            return pwweyq.fcnweh(0);
        }

        protected pwwdxj NotifyUpdate(pwwdxj token)
        {
            foreach (pwwdwx listener in listeners)
            {
                listener.qfrcir(token);
            }

            return null;
        }

        protected int NotifyEnd(int lvl)
        {
            foreach (pwwdwx listener in listeners)
            {
                listener.ahgfiq(lvl);
            }

            return pwweyq.fcnweh(0);
        }

        protected bool NotifyReady()
        {
            foreach (pwwdwx listener in listeners)
            {
                listener.ahgfir();
            }

            return pwweyq.fcnweh(1) != 0;
        }

        protected pwwdxj NotifyEnd(pwwdxj token)
        {
            foreach (pwwdwx listener in listeners)
            {
                listener.qfrcis(token);
            }

            return null;
        }

        protected bool NotifyComplete()
        {
            foreach (pwwdwx listener in listeners)
            {
                listener.ahgfis();
            }

            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// Duplicates are not checked; a listener added twice receives every notification twice.
        /// </summary>
        public bool AddListener(pwwdwx o)
        {
            listeners.Add(o);

            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// The default kind is fcnweh(28); subclasses may override it.
        /// </summary>
        public virtual int GetKind()
        {
            return pwweyq.fcnweh(28);
        }

        public bool IsActive()
        {
            return active;
        }

        public bool RemoveListener(pwwdwx o)
        {
            // IndexOf matches with Equals, and only the first match is removed.
            var currentIndex = listeners.IndexOf(o);
            if (currentIndex >= pwweyq.fcnweh(0))
            {
                listeners.RemoveAt(currentIndex);

                return pwweyq.fcnweh(1) != 0;
            }

            return pwweyq.fcnweh(0) != 0;
        }

        public virtual void SetMachine(pwwdwp execMachine)
        {
            // If the new machine equals the attached one by Equals, nothing is reassigned. Passing
            // null is allowed and detaches the machine.
            if (attachedMachine != null && attachedMachine.Equals(execMachine))
            {
                return;
            }

            attachedMachine = execMachine;
        }
    }
}
