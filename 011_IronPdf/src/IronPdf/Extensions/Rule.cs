/*
 * Abstract base for handlers that receive start, token, attribute, content, end and finish
 * callbacks and can be reset. Each handler keeps a parent reference that subclasses read flags and
 * targets from. The Broadcast, BroadcastNext and BroadcastLast helpers forward a value, or just a
 * signal, to every newzxd in one list. That list is static, so it is shared by every Rule
 * instance. The int overloads return nexayw.uugero(0) and the newzxp overloads return null,
 * whatever the listeners do.
 */
namespace IronPdf.Extensions
{
    internal abstract class Rule
    {
        protected newzxp rule_set;

        protected bool optional;

        protected newzwv parent_value;

        public abstract bool OnStart();

        public abstract bool OnToken(int token);

        public abstract bool OnEnd();

        public abstract bool OnAttribute(newzxp attribute);

        public abstract bool OnContent();

        public abstract bool OnFinish();

        public abstract void Reset();

        protected Rule()
        {
            parent_value = null;
        }

        protected Rule(newzwv parent)
        {
            parent_value = parent;
        }

        protected int Broadcast(int value)
        {
            // Iterates the static _rules list, so a listener added through any instance receives
            // this call.
            foreach (newzxd item in _rules)
            {
                item.tnjbuj(value);
            }
            return nexayw.uugero(0);
        }

        protected newzxp Broadcast(newzxp value)
        {
            foreach (newzxd item in _rules)
            {
                item.yytgye(value);
            }
            return null;
        }

        protected int BroadcastNext(int value)
        {
            foreach (newzxd item in _rules)
            {
                item.tnjbuk(value);
            }
            return nexayw.uugero(0);
        }

        protected newzxp BroadcastNext(newzxp value)
        {
            foreach (newzxd item in _rules)
            {
                item.yytgyf(value);
            }
            return null;
        }

        protected int BroadcastLast(int value)
        {
            foreach (newzxd item in _rules)
            {
                item.tnjbul(value);
            }
            return nexayw.uugero(0);
        }

        protected bool Broadcast()
        {
            foreach (newzxd item in _rules)
            {
                item.tnjbum();
            }
            return nexayw.uugero(2) != 0;
        }

        protected newzxp BroadcastLast(newzxp value)
        {
            foreach (newzxd item in _rules)
            {
                item.yytgyg(value);
            }
            return null;
        }

        protected bool BroadcastNext()
        {
            foreach (newzxd item in _rules)
            {
                item.tnjbun();
            }
            return nexayw.uugero(2) != 0;
        }

        public bool AddRule(newzxd pRule)
        {
            // Duplicates are not checked, so adding the same listener twice makes it receive each
            // broadcast twice.
            _rules.Add(pRule);
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Default value that subclasses may override.
        /// </summary>
        public virtual int Columns()
        {
            return nexayw.uugero(34);
        }

        public bool IsOptional()
        {
            return optional;
        }

        public virtual void SetParent(newzwv parent)
        {
            // The reference is replaced only when none is set or the new parent is not Equals to
            // the current one. An equal parent keeps the existing reference.
            if (parent_value == null || !parent_value.Equals(parent))
            {
                parent_value = parent;
            }
        }

        /// <summary>
        /// Static and unsynchronised, shared by all Rule subclasses for the life of the process.
        /// </summary>
        private static readonly System.Collections.ArrayList _rules = new System.Collections.ArrayList();
    }
}
