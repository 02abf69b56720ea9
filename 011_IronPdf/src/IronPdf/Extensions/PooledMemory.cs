/*
 * Pairs a block of memory with an optional owner that Dispose releases. The constructor shown
 * stores memory without an owner and with OwnsMemory false. Transfer takes one of two paths. If
 * both values own their memory, it hands them to another routine. Otherwise it passes the first
 * memory to the second after checking that the two match.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using kckvw;using ivlqjh;
namespace IronPdf.Extensions
{
    internal partial struct PooledMemory<T> : System.IDisposable
    {
        public PooledMemory(lmbxgz<T> memory)
        {
            Memory = memory;
            Owner = null;
            OwnsMemory = false;
        }

        public lmbxib<T> Owner { get; private set; }
        public lmbxgz<T> Memory { get; private set; }
        public bool OwnsMemory { get; }
        public lmbxhe<T> GetSpan() => Memory.mdwsyd;

        public void Clear()
        {
            lmbxgz<T> memory = Memory;
            lmbxhe<T> span = memory.mdwsyd;
            span.axld();
        }

        public static void Transfer(ref PooledMemory<T> first, ref PooledMemory<T> second)
        {
            if (second.OwnsMemory && first.OwnsMemory)
            {
                oarfox(ref first, ref second);
                return;
            }

            lmbxgz<T> memory = first.Memory;
            // The value read from each memory must be equal, or InvalidOperationException is
            // thrown before anything is passed across.
            int length = memory.mdwsyd;
            memory = second.Memory;
            if (length != memory.mdwsyd)
            {
                throw new System.InvalidOperationException(lmbyha.ykscjw(438319));
            }

            memory = second.Memory;
            memory.rcdsef(first.Memory);
        }

        public void Dispose()
        {
            // Only an owner is disposed, so memory held without one is left untouched.
            lmbxib<T> owner = Owner;
            if (owner == null)
            {
                return;
            }

            owner.Dispose();
        }
    }
}
