/*
 * Wraps a node sequence together with a node kind resolved from a requested type, and hands out
 * enumerators that start at state 0 and hold a reference back to the wrapper. OfType is the entry
 * point, and it skips wrapping entirely when no type is given.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class TypedNodeEnumerable : IEnumerable<XNodeBase>, IEnumerable
    {
        private IEnumerable source;

        private NodeKind nodeKind;

        /// <summary>
        /// A null type returns the same source reference, so no wrapper is created.
        /// </summary>
        public static IEnumerable<XNodeBase> OfType(IEnumerable<XNodeBase> source, Type type)
        {
            if (type == null)
            {
                return source;
            }
            return new TypedNodeEnumerable(source, type);
        }

        private TypedNodeEnumerable(IEnumerable source, Type type)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            this.source = source;
            // The kind is looked up by the type's assembly-qualified name; type needs no null
            // check here because OfType returns early for null.
            nodeKind = NodeKindRegistry.Find(type.AssemblyQualifiedName).Kind;
        }

        public IEnumerator<XNodeBase> GetEnumerator()
        {
            // Each call builds a fresh enumerator, so separate loops over one wrapper never share
            // position.
            return new Enumerator(0)
            {
                owner = this
            };
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private sealed partial class Enumerator : IEnumerator<XNodeBase>, IEnumerator, IDisposable
        {
            private int state;

            private XNodeBase current;

            public TypedNodeEnumerable owner;

            private IEnumerator inner;

            private XNodeBase item;

            public Enumerator(int state)
            {
                this.state = state;
            }

            void IDisposable.Dispose()
            {
                int currentState = state;
                // Only states -3 and 1 lead to disposing the inner enumerator; any other state
                // makes Dispose a no-op.
                if (currentState == -3 || currentState == 1)
                {
                    try
                    {
                    }
                    finally
                    {
                        DisposeInner();
                    }
                }
            }

            private void DisposeInner()
            {
                // Setting state to -1 first means a repeated Dispose no longer matches -3 or 1, so
                // inner is not disposed twice.
                state = -1;
                IDisposable disposable = inner as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            XNodeBase IEnumerator<XNodeBase>.Current
            {
                get
                {
                    return current;
                }
            }

            void IEnumerator.Reset()
            {
                // Restart by calling GetEnumerator again instead.
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                get
                {
                    return current;
                }
            }
        }
    }
}
