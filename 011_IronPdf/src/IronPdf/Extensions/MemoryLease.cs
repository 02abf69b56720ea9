/*
 * Wraps a ggajdb<T> memory either alone or together with the ggajed<T> it came from, plus an
 * isOwner flag. CopyOrSwap exchanges the memories and owners of two leases when both own theirs;
 * otherwise it checks that their sizes match and calls cwepng on the second with the first's
 * memory. Dispose disposes the owner.
 */
using System;

namespace IronPdf.Extensions
{
    internal struct MemoryLease<T> : IDisposable
    {
        private ggajed<T> owner;

        private ggajdb<T> memory;

        private readonly bool isOwner;

        /// <summary>
        /// Memory is read from owner.nhqseu once here and kept alongside the owner.
        /// </summary>
        public MemoryLease(ggajed<T> owner, bool isOwner)
        {
            this.owner = owner;
            memory = owner.nhqseu;
            this.isOwner = isOwner;
        }

        /// <summary>
        /// A lease built this way has no owner, so Dispose does nothing for it.
        /// </summary>
        public MemoryLease(ggajdb<T> memory)
        {
            this.memory = memory;
            owner = null;
            isOwner = false;
        }

        public ggajed<T> Owner
        {
            get => owner;

            private set => owner = value;
        }

        public ggajdb<T> Memory
        {
            get => memory;

            private set => memory = value;
        }

        public bool IsOwner
        {
            get => isOwner;
        }

        public ggajdg<T> GetSpan() => Memory.fsffry;

        public void Clear()
        {
            ggajdg<T> span = Memory.fsffry;
            span.axnu();
        }

        public static void CopyOrSwap(ref MemoryLease<T> first, ref MemoryLease<T> second)
        {
            // Swapping is only taken when both leases own their memory, so each owner stays paired
            // with its own memory.
            if (second.IsOwner && first.IsOwner)
            {
                Swap(ref first, ref second);
                return;
            }

            ggajdb<T> source = first.Memory;
            int sourceLength = source.fsffry;
            ggajdb<T> target = second.Memory;

            // A size mismatch throws InvalidOperationException before any data is handed over.
            if (sourceLength != target.fsffry)
            {
                throw new InvalidOperationException(ggakdc.aibjvo(408251));
            }

            target.cwepng(first.Memory);
        }

        public void Dispose()
        {
            // Disposes owner whenever one is set, independent of isOwner.
            if (owner == null)
            {
                return;
            }

            ((IDisposable)owner).Dispose();
        }

        /// <summary>
        /// isOwner is readonly and is not exchanged; the only caller reaches this when both flags
        /// are true, so they stay consistent.
        /// </summary>
        private static void Swap(ref MemoryLease<T> first, ref MemoryLease<T> second)
        {
            ggajed<T> firstOwner = first.Owner;
            ggajdb<T> firstMemory = first.Memory;

            first.Memory = second.Memory;
            second.Memory = firstMemory;
            first.Owner = second.Owner;
            second.Owner = firstOwner;
        }
    }
}
