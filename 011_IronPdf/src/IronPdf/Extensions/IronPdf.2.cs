/*
 * Defines a small awaitable value type that carries either an already-known result or a
 * Task<TResult>, plus a reflection helper and the construction and debugger display of the
 * EntryTable struct. ValueTaskSlim treats a null task field as "completed with the stored result"
 * and sends every status query, result read and equality check down one of those two paths.
 * Awaiting goes through the fvedaq and fvedap awaiter types, which receive a copy of the struct.
 * EntryTable keeps six constructor arguments in fields, and its DebugView reads them back to build
 * the items the debugger shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Exactly one of two states holds: task is null and result is the value, or task is set and
    /// result is default. Every member branches on task being null to tell the two apart.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal readonly struct ValueTaskSlim<TResult>
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Task<TResult> task;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TResult result;

        /// <summary>
        /// Synchronous path: no Task is allocated, and the instance reports itself as already
        /// completed successfully.
        /// </summary>
        public ValueTaskSlim(TResult value)
        {
            task = null;
            result = value;
        }

        /// <summary>
        /// Asynchronous path: a null source is rejected here, so a non-null task field always means
        /// a real task to defer to.
        /// </summary>
        public ValueTaskSlim(Task<TResult> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(710377));
            }
            task = source;
            result = default(TResult);
        }

        /// <summary>
        /// A null result in the synchronous state hashes to 0. Otherwise the hash is the result's
        /// own hash or the task's reference-based hash, which keeps it consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            Task<TResult> current = task;
            if (current == null)
            {
                if ((object)result == null)
                {
                    return 0;
                }
                return ((object)result).GetHashCode();
            }
            return current.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is ValueTaskSlim<TResult> other)
            {
                return Equals(other);
            }
            return false;
        }

        /// <summary>
        /// Two task-backed instances are equal only when they wrap the same Task object, compared
        /// by reference. Two value-backed instances compare their results with the default
        /// comparer. A value-backed instance never equals a task-backed one, even if the task
        /// finished with the same value.
        /// </summary>
        public bool Equals(ValueTaskSlim<TResult> other)
        {
            if (task == null)
            {
                if (other.task == null)
                {
                    return EqualityComparer<TResult>.Default.Equals(result, other.result);
                }
                return false;
            }
            return task == other.task;
        }

        public static bool operator ==(ValueTaskSlim<TResult> left, ValueTaskSlim<TResult> right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ValueTaskSlim<TResult> left, ValueTaskSlim<TResult> right)
        {
            return !left.Equals(right);
        }

        /// <summary>
        /// The synchronous state allocates a fresh completed task on each call, so two calls do not
        /// return the same Task object.
        /// </summary>
        public Task<TResult> AsTask()
        {
            return task ?? Task.FromResult(result);
        }

        public bool IsCompleted
        {
            get
            {
                if (task == null)
                {
                    return true;
                }
                return task.IsCompleted;
            }
        }

        /// <summary>
        /// A value-backed instance counts as successful, never faulted and never canceled.
        /// </summary>
        public bool IsCompletedSuccessfully
        {
            get
            {
                if (task == null)
                {
                    return true;
                }
                return task.Status == TaskStatus.RanToCompletion;
            }
        }

        public bool IsFaulted
        {
            get
            {
                if (task == null)
                {
                    return false;
                }
                return task.IsFaulted;
            }
        }

        public bool IsCanceled
        {
            get
            {
                if (task == null)
                {
                    return false;
                }
                return task.IsCanceled;
            }
        }

        /// <summary>
        /// GetAwaiter().GetResult() blocks until the task finishes. On failure it rethrows the
        /// task's exception directly rather than wrapped in an AggregateException.
        /// </summary>
        public TResult Result
        {
            get
            {
                if (task != null)
                {
                    TaskAwaiter<TResult> awaiter = task.GetAwaiter();
                    return awaiter.GetResult();
                }
                return result;
            }
        }

        public fvedaq<TResult> GetAwaiter()
        {
            return new fvedaq<TResult>(this);
        }

        public fvedap<TResult> ConfigureAwait(bool continueOnCapturedContext)
        {
            return new fvedap<TResult>(this, continueOnCapturedContext);
        }

        /// <summary>
        /// Reads Task.Result only after checking RanToCompletion, so ToString never blocks or
        /// throws on a pending, faulted or canceled task. Those states, and a null result, give an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            Task<TResult> current = task;
            if (current != null)
            {
                TaskStatus status = task.Status;
                if (status == TaskStatus.RanToCompletion && task.Result != null)
                {
                    return task.Result.ToString();
                }
                return string.Empty;
            }
            if ((object)result == null)
            {
                return string.Empty;
            }
            return result.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static fvedao<TResult> CreateAsyncMethodBuilder()
        {
            return fvedao<TResult>.Create();
        }
    }

    /// <summary>
    /// The filter runs lazily, so the type is queried only when the sequence is enumerated, and
    /// again on each new enumeration.
    /// </summary>
    internal static class TypeReflectionExtensions
    {
        internal static IEnumerable<MethodInfo> GetInstanceMethods(this Type type)
        {
            foreach (MethodInfo method in type.GetRuntimeMethods())
            {
                if (!method.IsStatic)
                {
                    yield return method;
                }
            }
        }
    }

    internal partial struct EntryTable
    {
        /// <summary>
        /// Supplies the debugger with the table's contents in place of its raw fields.
        /// </summary>
        internal sealed class DebugView
        {
            private readonly EntryTable table;

            public DebugView(EntryTable source)
            {
                table = source;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public fvecgu.bibsum.oyttev[] Items
            {
                get
                {
                    // GetKey maps a position to the kcvdtn of the slot at that index in novgsp.
                    // The helper uses it to label each item.
                    Func<int, int> keyFunc = GetKey;
                    return fvecgu.bibsum.yxmvlw(table.novgsn, table.novgso, keyFunc, table.novgsq);
                }
            }

            private int GetKey(int index)
            {
                return table.novgsp[index].kcvdtn;
            }
        }

#nullable enable
        /// <summary>
        /// Stores the arguments as they are, in order, with no validation or copying. Apart from
        /// start and length, every argument may be null.
        /// </summary>
        internal EntryTable(int start, int length, fvecgq[]? entries, object?[]? values, fvecfg[]? slots, List<KeyValuePair<int, object?>>? extras)
        {
            novgsl = start;
            novgsm = length;
            novgsn = entries;
            novgso = values;
            novgsp = slots;
            novgsq = extras;
        }
#nullable disable
    }
}
