/*
 * Provides an abstract base that keeps one static list of kblikt listeners for every instance of
 * every subclass, together with a context object of type kblikl. Public methods add and remove
 * listeners. Protected methods walk the list and call one kblikt method on each listener, passing
 * an int, a kblilf element or nothing. Subclasses implement the abstract hooks and use the
 * protected methods to notify listeners. The context can be swapped through mxukuv, which kblikv
 * overrides.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal abstract class kbliku
    {
        /// <summary>
        /// The list is static, so a listener added through any instance is notified by the
        /// protected methods of every instance. A listener that adds or removes listeners while it
        /// is being notified makes the ArrayList enumerator throw InvalidOperationException.
        /// </summary>
        private static readonly ArrayList listeners = new ArrayList();
        /// <summary>
        /// Not read or written anywhere in this class.
        /// </summary>
        protected kblilf bxbdgk;
        /// <summary>
        /// Only read, through kxhxui(); this class never assigns it.
        /// </summary>
        protected bool bxbdgl;
        /// <summary>
        /// The context object, set by the constructors and replaced by mxukuv.
        /// </summary>
        protected kblikl bxbdgm;

        protected kbliku()
        {
            this.bxbdgm = null;
        }

        protected kbliku(kblikl context)
        {
            this.bxbdgm = context;
        }

        /// <summary>
        /// Adds the listener without checking for duplicates, so a listener added twice is called
        /// twice for each notification. The result is kbljmm.ohbdnm(1) != 0.
        /// </summary>
        public bool kxhxug(kblikt listener)
        {
            listeners.Add(listener);
            return kbljmm.ohbdnm(1) != 0;
        }

        public virtual int kxhxug()
        {
            return kbljmm.ohbdnm(28);
        }

        /// <summary>
        /// Calls nhvyob on each listener in the order they were added. If a listener throws, the
        /// remaining listeners are skipped and the exception propagates, and the finally block
        /// still disposes the enumerator.
        /// </summary>
        protected int kxhxug(int value)
        {
            System.Collections.IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((kblikt)enumerator.Current).nhvyob(value);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return kbljmm.ohbdnm(0);
        }

        /// <summary>
        /// Passes the element to saorcg on each listener and returns null regardless of how many
        /// listeners there are.
        /// </summary>
        protected kblilf kxhxug(kblilf element)
        {
            System.Collections.IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((kblikt)enumerator.Current).saorcg(element);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return null;
        }

        public bool kxhxui()
        {
            return bxbdgl;
        }

        protected int kxhxuh(int value)
        {
            System.Collections.IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((kblikt)enumerator.Current).nhvyoc(value);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return kbljmm.ohbdnm(0);
        }

        /// <summary>
        /// Returns null after notifying, the same as the other element overloads.
        /// </summary>
        protected kblilf kxhxuh(kblilf element)
        {
            System.Collections.IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((kblikt)enumerator.Current).saorch(element);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// IndexOf matches by Equals and returns -1 when nothing matches. RemoveAt then drops only
        /// the first match, so a listener added twice stays registered once.
        /// </summary>
        public bool kxhxuh(kblikt listener)
        {
            int index = listeners.IndexOf(listener);
            if (index >= kbljmm.ohbdnm(0))
            {
                listeners.RemoveAt(index);
                return kbljmm.ohbdnm(1) != 0;
            }
            return kbljmm.ohbdnm(0) != 0;
        }

        /// <summary>
        /// When the current context is non-null and Equals the new one, the old reference is kept.
        /// In every other case, a null context included, the new one is stored.
        /// </summary>
        public virtual void mxukuv(kblikl context)
        {
            kblikl current = this.bxbdgm;
            if (current != null && this.bxbdgm.Equals(context))
            {
                return;
            }
            this.bxbdgm = context;
        }

        /// <summary>
        /// These hooks are implemented by subclasses; kblikv returns kbljmm.ohbdnm(1) != 0 from
        /// each of its bool overrides.
        /// </summary>
        public abstract bool mxukup();
        public abstract bool mxukuq(int code);
        public abstract bool mxukur();
        public abstract bool mxukus(kblilf element);
        public abstract bool mxukut();
        public abstract bool mxukuu();
        public abstract void mxukuw();
        protected int kxhxui(int value)
        {
            System.Collections.IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((kblikt)enumerator.Current).nhvyod(value);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return kbljmm.ohbdnm(0);
        }

        /// <summary>
        /// Calls nhvyoe on every listener with no argument. The result is kbljmm.ohbdnm(1) != 0
        /// whatever the listeners do.
        /// </summary>
        protected bool ymo()
        {
            System.Collections.IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((kblikt)enumerator.Current).nhvyoe();
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        protected kblilf kxhxui(kblilf element)
        {
            System.Collections.IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((kblikt)enumerator.Current).saorci(element);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// Works like ymo but calls nhvyof.
        /// </summary>
        protected bool kxhxuh()
        {
            System.Collections.IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ((kblikt)enumerator.Current).nhvyof();
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return kbljmm.ohbdnm(1) != 0;
        }
    }
}
