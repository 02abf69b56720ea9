/*
 * Holds a model's order, allocator size, restore mode and version, and converts them to and from a
 * packed byte form. The byte constructor unpacks a two-byte little-endian value into order,
 * allocator size and restore mode, reads one other length as version 1 with the order in byte 0
 * and a 32-bit size after it, and leaves defaults for any other length. Setting AllocatorSize
 * starts the allocator only while the version holds its default value, so each constructor assigns
 * the version before the size.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ModelProperties
    {
        private int allocatorSize;
        internal ModelAllocator Allocator;
        private readonly int modelOrder;
        private readonly ModelVersion version;
        private readonly RestoreMode restorationMethod;
        public ModelProperties() : this(IntegerConstants.Get(756), IntegerConstants.Get(32))
        {
        }
        public ModelProperties(int txr, int a) : this(txr, a, (RestoreMode)IntegerConstants.Get(0))
        {
        }
        internal ModelProperties(int txs, int a, RestoreMode b)
        {
            version = (ModelVersion)IntegerConstants.Get(2);
            AllocatorSize = txs;
            restorationMethod = b;
            modelOrder = a;
        }
        public int ModelOrder
        {
            get => modelOrder;
        }

        public ModelVersion Version
        {
            get => version;
        }

        internal RestoreMode RestorationMethod
        {
            get => restorationMethod;
        }

        public ModelProperties(byte[] txt)
        {
            version = (ModelVersion)IntegerConstants.Get(2);
            if (txt.Length == IntegerConstants.Get(2))
            {
                ushort a = ByteConverter.LittleEndian.GetUInt16(txt, IntegerConstants.Get(0));
                modelOrder = (a & IntegerConstants.Get(44)) + IntegerConstants.Get(1);
                // Order and allocator size are stored minus one in their bit fields, so one is
                // added back before the size is shifted into place.
                AllocatorSize = (a >> IntegerConstants.Get(13) & IntegerConstants.Get(25)) + IntegerConstants.Get(1) << IntegerConstants.Get(39);
                restorationMethod = (RestoreMode)(a >> IntegerConstants.Get(75));
                return;
            }
            if (txt.Length != IntegerConstants.Get(26))
            {
                return;
            }
            version = (ModelVersion)IntegerConstants.Get(1);
            AllocatorSize = ByteConverter.LittleEndian.GetInt32(txt, IntegerConstants.Get(1));
            modelOrder = txt[IntegerConstants.Get(0)];
        }
        public int AllocatorSize
        {
            get => allocatorSize;
            set
            {
                allocatorSize = value;
                if ((int)Version != IntegerConstants.Get(2))
                {
                    return;
                }
                // The allocator is created once and restarted with the new size on every later
                // set.
                if (Allocator == null)
                    Allocator = new ModelAllocator();
                Allocator.Start(allocatorSize);
            }
        }
        public byte[] PropertyBytes
        {
            // Reverses the two-byte unpacking; bits of AllocatorSize below the shift are dropped,
            // so only sizes that are whole multiples of that unit come back unchanged.
            get => ByteConverter.LittleEndian.GetBytes((ushort)(ModelOrder - IntegerConstants.Get(1) + ((AllocatorSize >> IntegerConstants.Get(39)) - IntegerConstants.Get(1) << IntegerConstants.Get(13)) + ((ushort)RestorationMethod << IntegerConstants.Get(75))));
        }
    }
}
