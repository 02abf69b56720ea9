/*
 * Defines an abstract cursor over dquyjc nodes that subclasses drive through yybged, which yields
 * another cursor the code advances in place of this one, wrshan, which steps forward and gives
 * false at the end, wtdeco, the node at the cursor, and wtdecn, a position number. uholeu finds a
 * total by running a fresh cursor to its end and caching its last wtdecn in qefzac. GetEnumerator
 * wraps the cursor in the nested Enumerator, which walks cursors of its own, so enumerating does
 * not move the cursor it was created from.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    internal abstract class dquyjg : IEnumerable
    {
        /// <summary>
        /// Cached result of uholeu; -1 means not computed yet, so any other value, including 0, is
        /// returned without walking again.
        /// </summary>
        internal int qefzac = -1;

        protected dquyjg()
        {
        }

        public abstract dquyjg yybged();
        public abstract bool wrshan();
        public virtual IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        public abstract dquyjc wtdeco { get; }
        public abstract int wtdecn { get; }
        /// <summary>
        /// Wraps the current node in dquyjc.hilctp, or yields null when the cursor has no node.
        /// </summary>
        private object CurrentItem
        {
            get
            {
                if (wtdeco != null)
                {
                    return new dquyjc.hilctp(wtdeco);
                }
                return null;
            }
        }
        public virtual int uholeu
        {
            get
            {
                if (this.qefzac == -1)
                {
                    // The empty loop works because wrshan does the stepping; once it returns
                    // false, the clone's wtdecn is taken as the total. With three nodes, wrshan
                    // returns true three times and false on the fourth call, and whatever wtdecn
                    // then reports is cached.
                    dquyjg clone = this.yybged();
                    while (clone.wrshan())
                    {
                    }
                    this.qefzac = clone.wtdecn;
                }
                return this.qefzac;
            }
        }

        private class Enumerator : IEnumerator
        {
            private dquyjg source;
            private dquyjg current;
            private bool started;

            /// <summary>
            /// Takes its own cursor from the iterator at construction, so later moves of the
            /// caller's cursor do not affect this enumerator.
            /// </summary>
            public Enumerator(dquyjg iterator)
            {
                this.source = iterator.yybged();
            }

            public virtual object Current
            {
                get
                {
                    // Reading Current before the first MoveNext throws. Reading it after the
                    // sequence has ended throws with a different message, because MoveNext clears
                    // current at the end.
                    if (!this.started)
                    {
                        throw new InvalidOperationException(dquyhs.ihgfnm);
                    }
                    if (this.current == null)
                    {
                        throw new InvalidOperationException(dquyhs.ndnfec(dquyhs.ihgfnl, string.Empty));
                    }
                    // Yields the result of vfwfbv on the node, not the node object held by the
                    // cursor.
                    return this.current.wtdeco.vfwfbv();
                }
            }

            public virtual bool MoveNext()
            {
                // A second cursor is taken from source on the first call, so after Reset the next
                // MoveNext starts again from source's position, not from where the last pass
                // stopped.
                if (!this.started)
                {
                    this.current = this.source.yybged();
                    // started is set from the entry-1 table test, the same value MoveNext returns
                    // on success.
                    this.started = dquyjj.rdaihh(1) != 0;
                }
                if (this.current != null && this.current.wrshan())
                {
                    return dquyjj.rdaihh(1) != 0;
                }
                // Once the cursor has no next node it is dropped, so later calls return the
                // entry-0 result without touching a cursor until Reset.
                this.current = null;
                return dquyjj.rdaihh(0) != 0;
            }

            public virtual void Reset()
            {
                // Only clears started; current is rebuilt from source on the next MoveNext.
                this.started = dquyjj.rdaihh(0) != 0;
            }
        }

        private struct DebugDisplay
        {
            private dquyjg iterator;
            public DebugDisplay(dquyjg iterator)
            {
                this.iterator = iterator;
            }

            /// <summary>
            /// Builds a table string, the position wtdecn and a second table string. It then
            /// appends either a third table string when there is no node, or the node's hilctp text
            /// between two characters taken from the integer table.
            /// </summary>
            public override string ToString()
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(dquyji.rdaihe(723859));
                builder.Append(this.iterator.wtdecn);
                builder.Append(dquyji.rdaihe(723812));
                if (this.iterator.wtdeco == null)
                {
                    builder.Append(dquyji.rdaihe(723849));
                }
                else
                {
                    builder.Append((char)dquyjj.rdaihh(51));
                    builder.Append(new dquyjc.hilctp(this.iterator.wtdeco).ToString());
                    builder.Append((char)dquyjj.rdaihh(53));
                }
                return builder.ToString();
            }
        }
    }
}
