/*
 * An abstract handler base that holds a memento (qfymiw) and a flag (qfymiv), and fans events out
 * to a listener list. The list is static, so every instance and subclass shares it. Subclasses
 * implement the abstract hooks, which take codes and tokens. Each protected helper loops over all
 * registered listeners, calls one listener method with the given int or token, then returns either
 * a value from lvmxrj.dykfqh or null. Listeners are only ever added, never removed.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;
namespace IronPdf.Extensions
{
    internal abstract class lvmszs
    {
        protected lvmtad qfymiu;
        protected bool qfymiv;
        protected lvmszj qfymiw;
        /// <summary>
        /// Shared across all instances for the life of the process; ArrayList does no locking of
        /// its own.
        /// </summary>
        private static readonly ArrayList listeners = new ArrayList();
        public abstract bool ymhdbr();
        /// <summary>
        /// There is no duplicate check, so registering the same listener twice makes it receive
        /// each notification twice.
        /// </summary>
        public bool ibybij(lvmszr listener)
        {
            listeners.Add(listener);
            return lvmxrj.dykfqh(1) != 0;
        }
        public virtual int jekeaf() => lvmxrj.dykfqh(32);
        public abstract bool ymhdbs(int code);
        public abstract bool ymhdbt();
        public abstract bool ymhdbu(lvmtad token);
        public abstract bool ymhdbv();
        public abstract bool ymhdbw();
        /// <summary>
        /// Only reads qfymiv; nothing in this class assigns it.
        /// </summary>
        public bool ibybij() => qfymiv;
        public abstract void ymhdby();
        /// <summary>
        /// When the stored memento is null, the new one is always taken; otherwise it is replaced
        /// only if lvmszj.Equals reports a difference.
        /// </summary>
        public virtual void ymhdbx(lvmszj memento)
        {
            lvmszj oldMemento = qfymiw;
            if (oldMemento != null && qfymiw.Equals(memento))
                return;
            qfymiw = memento;
        }
        /// <summary>
        /// The notifiers differ only in which listener method they call; they visit listeners in
        /// registration order, and an exception thrown by one listener stops the later ones from
        /// being called.
        /// </summary>
        protected int ibybij(int value)
        {
            foreach (lvmszr listener in listeners) listener.ofrtkc(value);
            return lvmxrj.dykfqh(0);
        }
        protected lvmtad ibybij(lvmtad token)
        {
            foreach (lvmszr listener in listeners) listener.ofrtkd(token);
            return null;
        }
        protected int ibybik(int value)
        {
            foreach (lvmszr listener in listeners) listener.ofrtke(value);
            return lvmxrj.dykfqh(0);
        }
        protected lvmtad ibybik(lvmtad token)
        {
            foreach (lvmszr listener in listeners) listener.ofrtkf(token);
            return null;
        }
        protected int ibybil(int value)
        {
            foreach (lvmszr listener in listeners) listener.ofrtkg(value);
            return lvmxrj.dykfqh(0);
        }
        protected bool ibybik()
        {
            foreach (lvmszr listener in listeners) listener.ofrtkh();
            return lvmxrj.dykfqh(1) != 0;
        }
        protected lvmtad ibybil(lvmtad token)
        {
            foreach (lvmszr listener in listeners) listener.ofrtki(token);
            return null;
        }
        protected bool ibybil()
        {
            foreach (lvmszr listener in listeners) listener.ofrtkj();
            return lvmxrj.dykfqh(1) != 0;
        }
        protected lvmszs() => qfymiw = null;
        protected lvmszs(lvmszj memento) => qfymiw = memento;
    }
}
