namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal abstract class ywnhrd
    {
        protected ywnhro lddasa;

        protected bool lddasb;

        protected ywnhqu lddasc;

        /// <summary>   The registered listeners, shared by all instances. </summary>
        private static readonly ArrayList listeners = new ArrayList();

        public abstract bool ugogls();

        public abstract bool ugoglt(int data);

        public abstract bool ugoglu();

        public abstract bool ugoglv(ywnhro packet);

        public abstract bool ugoglw();

        public abstract bool ugoglx();

        /// <summary>   Reset this object status. </summary>
        public abstract void ugoglz();

        /// <summary>   Default constructor. </summary>
        protected ywnhrd()
        {
            this.lddasc = null;
        }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="iDisposable">  The source. </param>
        protected ywnhrd(ywnhqu iDisposable)
        {
            this.lddasc = iDisposable;
        }

        /// <summary>   Calls each listener in the collection. </summary>
        protected int ilynsp(int schemaVersion)
        {
            foreach (ywnhrc disposable in listeners)
            {
                disposable.fyddop(schemaVersion);
            }

            return 0;
        }

        /// <summary>   Calls each listener in the collection. </summary>
        protected ywnhro ilynsq(ywnhro packet)
        {
            foreach (ywnhrc disposable in listeners)
            {
                disposable.fyddoq(packet);
            }

            return null;
        }

        /// <summary>   Calls each listener in the collection. </summary>
        protected int ilynsr(int data)
        {
            foreach (ywnhrc disposable in listeners)
            {
                disposable.fyddor(data);
            }

            return 0;
        }

        /// <summary>   Calls each listener in the collection. </summary>
        protected ywnhro ilynss(ywnhro packet)
        {
            foreach (ywnhrc disposable in listeners)
            {
                disposable.fyddos(packet);
            }

            return null;
        }

        /// <summary>   Calls each listener in the collection. </summary>
        protected int ilynst(int data)
        {
            foreach (ywnhrc disposable in listeners)
            {
                disposable.fyddot(data);
            }

            return 0;
        }

        /// <summary>   Calls each listener in the collection. </summary>
        protected bool ilynsu()
        {
            foreach (ywnhrc disposable in listeners)
            {
                disposable.fyddou();
            }

            return true;
        }

        /// <summary>   Calls each listener in the collection. </summary>
        protected ywnhro ilynsv(ywnhro errorPacket)
        {
            foreach (ywnhrc disposable in listeners)
            {
                disposable.fyddov(errorPacket);
            }

            return null;
        }

        /// <summary>   Calls each listener in the collection. </summary>
        protected bool ilynsw()
        {
            foreach (ywnhrc disposable in listeners)
            {
                disposable.fyddow();
            }

            return true;
        }

        /// <summary>   Adds a listener. </summary>
        ///
        /// <param name="newDisposable">    The new listener. </param>
        public bool ilynsx(ywnhrc newDisposable)
        {
            listeners.Add(newDisposable);
            return true;
        }

        public virtual int ilyntb()
        {
            return 29;
        }

        public bool ilynsy()
        {
            return this.lddasb;
        }

        /// <summary>   Removes the given listener. </summary>
        ///
        /// <param name="iDisposable">  The listener. </param>
        ///
        /// <returns>   true if it was removed, false if it was not registered. </returns>
        public bool ilynsz(ywnhrc iDisposable)
        {
            int index = listeners.IndexOf(iDisposable);
            if (index >= 0)
            {
                listeners.RemoveAt(index);
                return true;
            }

            return false;
        }

        /// <summary>   Sets the source. </summary>
        ///
        /// <param name="iDisposable">  The source. </param>
        public virtual void ugogly(ywnhqu iDisposable)
        {
            var currentDisposable = this.lddasc;
            if (currentDisposable is null || currentDisposable.Equals(iDisposable) is false)
            {
                this.lddasc = iDisposable;
            }
        }
    }
}
