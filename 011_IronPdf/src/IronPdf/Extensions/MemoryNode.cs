/*
 * Treats a byte array as storage for linked nodes: each MemoryNode is just an address paired with
 * that array, and its properties read and write three packed 32-bit fields (Stamp, Next,
 * UnitCount) stored in the array at that address. Because every property goes through Memory, all
 * copies of a node with the same Address and array see each other's writes, even though the struct
 * itself is copied by value. Link, Unlink, Insert and Remove splice nodes in directly after the
 * node they are called on, and Insert and Remove also raise or lower its Stamp by one. The
 * arithmetic operators move a node's Address by a scaled step, and equality compares Address
 * alone.
 */
using System;

namespace IronPdf.Extensions
{
    internal struct MemoryNode
    {
        public uint Address;

        public byte[] Memory;

        /// <summary>
        /// Zero has no array, so only its Address is usable; reading any field through it throws
        /// NullReferenceException. Its Address comes from the same ywnjqh.llstbb(0) call that
        /// Available compares against.
        /// </summary>
        public static readonly MemoryNode Zero = new MemoryNode((uint)ywnjqh.llstbb(0), null);

        public const int Size = 12;

        public MemoryNode(uint address,
                          byte[] memory)
        {
            this.Address = address;
            this.Memory = memory;
        }

        public uint Stamp
        {
            get
            {
                // Builds the value from four bytes at fixed offsets past Address, each shifted and
                // ORed in. The setter writes each byte back to the offset this getter reads it
                // from, with the same shift.
                return this.Memory[(int)this.Address] | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(1)] << ywnjqh.llstbb(8) | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(6)] << ywnjqh.llstbb(37) | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(7)] << ywnjqh.llstbb(82);
            }

            set
            {
                this.Memory[(int)this.Address] = (byte)value;
                this.Memory[(int)this.Address + ywnjqh.llstbb(1)] = (byte)(value >> ywnjqh.llstbb(8));
                this.Memory[(int)this.Address + ywnjqh.llstbb(6)] = (byte)(value >> ywnjqh.llstbb(37));
                this.Memory[(int)this.Address + ywnjqh.llstbb(7)] = (byte)(value >> ywnjqh.llstbb(82));
            }
        }

        public MemoryNode Next
        {
            get
            {
                // Reads the successor's address from four bytes of this node and pairs it with
                // this node's array, so the successor always lives in the same array.
                return new MemoryNode(this.Memory[(int)this.Address + ywnjqh.llstbb(2)] | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(29)] << ywnjqh.llstbb(8) | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(5)] << ywnjqh.llstbb(37) | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(35)] << ywnjqh.llstbb(82),
                                      this.Memory);
            }

            set
            {
                // The bytes are written in a different order than the getter reads them, but each
                // offset gets the same shift the getter uses, so a read after a write gives back
                // the same address.
                this.Memory[(int)this.Address + ywnjqh.llstbb(2)] = (byte)value.Address;
                this.Memory[(int)this.Address + ywnjqh.llstbb(35)] = (byte)(value.Address >> ywnjqh.llstbb(82));
                this.Memory[(int)this.Address + ywnjqh.llstbb(5)] = (byte)(value.Address >> ywnjqh.llstbb(37));
                this.Memory[(int)this.Address + ywnjqh.llstbb(29)] = (byte)(value.Address >> ywnjqh.llstbb(8));
            }
        }

        public uint UnitCount
        {
            get
            {
                return this.Memory[(int)this.Address + ywnjqh.llstbb(8)] | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(34)] << ywnjqh.llstbb(8) | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(17)] << ywnjqh.llstbb(37) | (uint)this.Memory[(int)this.Address + ywnjqh.llstbb(4)] << ywnjqh.llstbb(82);
            }

            set
            {
                this.Memory[(int)this.Address + ywnjqh.llstbb(8)] = (byte)value;
                this.Memory[(int)this.Address + ywnjqh.llstbb(34)] = (byte)(value >> ywnjqh.llstbb(8));
                this.Memory[(int)this.Address + ywnjqh.llstbb(17)] = (byte)(value >> ywnjqh.llstbb(37));
                this.Memory[(int)this.Address + ywnjqh.llstbb(4)] = (byte)(value >> ywnjqh.llstbb(82));
            }
        }

        public bool Available
        {
            get
            {
                // A node has a successor only when its stored Next address is above the value
                // Zero's address is built from.
                return this.Next.Address > (uint)ywnjqh.llstbb(0);
            }
        }

        public void Link(MemoryNode memoryNode)
        {
            // memoryNode is a copy, but setting its Next writes into the shared array, so the
            // splice is still visible to the caller. The old successor must be copied first, or it
            // is lost when this.Next is overwritten.
            memoryNode.Next = this.Next;
            this.Next = memoryNode;
        }

        public void Unlink()
        {
            this.Next = this.Next.Next;
        }

        public void Insert(MemoryNode memoryNode,
                           uint unitCount)
        {
            uint stamp = default;
            this.Link(memoryNode);
            // After the new node is linked in, it gets a Stamp of uint.MaxValue and the given
            // UnitCount, and this node's Stamp goes up by one, so the Stamp tracks inserts minus
            // removals.
            memoryNode.Stamp = uint.MaxValue;
            memoryNode.UnitCount = unitCount;
            stamp = this.Stamp;
            this.Stamp = stamp + (uint)ywnjqh.llstbb(1);
        }

        public MemoryNode Remove()
        {
            // The successor is read before Unlink runs, because Unlink replaces this.Next with the
            // next node after it.
            MemoryNode next = this.Next;
            this.Unlink();
            uint stamp = this.Stamp;
            this.Stamp = stamp - (uint)ywnjqh.llstbb(1);
            return next;
        }

        public static implicit operator MemoryNode(ywnjhh pointer)
        {
            return new MemoryNode(pointer.auefnl,
                                  pointer.auefnm);
        }

        public static MemoryNode operator +(MemoryNode memoryNode,
                                            int offset)
        {
            // The int overload goes through long, so a negative offset moves the address
            // backwards. Each step is offset times ywnjqh.llstbb(73). The parameter is a copy, so
            // the caller's node stays where it was.
            memoryNode.Address = (uint)((long)memoryNode.Address + offset * ywnjqh.llstbb(73));
            return memoryNode;
        }

        public static MemoryNode operator +(MemoryNode memoryNode,
                                            uint offset)
        {
            // The multiplication and addition here are done in uint arithmetic.
            memoryNode.Address += offset * (uint)ywnjqh.llstbb(73);
            return memoryNode;
        }

        public static MemoryNode operator -(MemoryNode memoryNode,
                                            int offset)
        {
            memoryNode.Address = (uint)((long)memoryNode.Address - offset * ywnjqh.llstbb(73));
            return memoryNode;
        }

        public static MemoryNode operator -(MemoryNode memoryNode,
                                            uint offset)
        {
            memoryNode.Address -= offset * (uint)ywnjqh.llstbb(73);
            return memoryNode;
        }

        public static bool operator ==(MemoryNode memoryNode1,
                                       MemoryNode memoryNode2)
        {
            // Memory is not compared, so nodes over different arrays that share an Address count
            // as equal.
            return memoryNode1.Address == memoryNode2.Address;
        }

        public static bool operator !=(MemoryNode memoryNode1,
                                       MemoryNode memoryNode2)
        {
            return (memoryNode1.Address == memoryNode2.Address ? 1 : 0) == ywnjqh.llstbb(0);
        }

        public override bool Equals(object obj)
        {
            // Any object that is not a MemoryNode falls back to base.Equals.
            return obj is MemoryNode ? ((MemoryNode)obj).Address == this.Address : base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return this.Address.GetHashCode();
        }
    }
}
