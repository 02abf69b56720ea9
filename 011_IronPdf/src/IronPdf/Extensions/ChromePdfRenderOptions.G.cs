namespace IronPdf.Extensions
{

    internal struct Pointer
    {
        public uint Address;
        public byte[] Memory;
        public const int Size = 1;

        public Pointer(uint address, byte[] memory)
        {
            Address = address;
            Memory = memory;
        }

        public byte this[int offset]
        {
            get { return Memory[Address + offset]; }
            set { Memory[Address + offset] = value; }
        }

        public static implicit operator Pointer(oqlhqe memoryNode)
        {
            return new Pointer(memoryNode.llbvwq, memoryNode.llbvwr);
        }

        public static implicit operator Pointer(oqlhqf.krpdwv context)
        {
            return new Pointer(context.qsbqvm, context.qsbqvn);
        }

        public static implicit operator Pointer(State state)
        {
            return new Pointer(state.Address, state.Memory);
        }

        public static Pointer operator +(Pointer pointer, int offset)
        {
            pointer.Address = (uint)(pointer.Address + offset);
            return pointer;
        }

        public static Pointer operator +(Pointer pointer, uint offset)
        {
            pointer.Address += offset;
            return pointer;
        }

        public static Pointer operator ++(Pointer pointer)
        {
            pointer.Address += (uint)oqlkwl.mkhgyn(1);
            return pointer;
        }

        public static Pointer operator -(Pointer pointer, int offset)
        {
            pointer.Address = (uint)(pointer.Address - offset);
            return pointer;
        }

        public static Pointer operator -(Pointer pointer, uint offset)
        {
            pointer.Address -= offset;
            return pointer;
        }

        public static Pointer operator --(Pointer pointer)
        {
            pointer.Address -= (uint)oqlkwl.mkhgyn(1);
            return pointer;
        }

        public static uint operator -(Pointer pointer1, Pointer pointer2)
        {
            return pointer1.Address - pointer2.Address;
        }

        public static bool operator <(Pointer pointer1, Pointer pointer2)
        {
            return pointer1.Address < pointer2.Address;
        }

        public static bool operator <=(Pointer pointer1, Pointer pointer2)
        {
            return (pointer1.Address > pointer2.Address ? 1 : 0) == oqlkwl.mkhgyn(0);
        }

        public static bool operator >(Pointer pointer1, Pointer pointer2)
        {
            return pointer1.Address > pointer2.Address;
        }

        public static bool operator >=(Pointer pointer1, Pointer pointer2)
        {
            return (pointer1.Address < pointer2.Address ? 1 : 0) == oqlkwl.mkhgyn(0);
        }

        public static bool operator ==(Pointer pointer1, Pointer pointer2)
        {
            return pointer1.Address == pointer2.Address;
        }

        public static bool operator !=(Pointer pointer1, Pointer pointer2)
        {
            return (pointer1.Address == pointer2.Address ? 1 : 0) == oqlkwl.mkhgyn(0);
        }

        public override bool Equals(object obj)
        {
            if (obj is Pointer)
                return ((Pointer)obj).Address == Address;
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return Address.GetHashCode();
        }

        public static readonly Pointer Zero = new Pointer((uint)oqlkwl.mkhgyn(0), null);
    }
}

namespace IronPdf.Extensions
{

    internal struct State
    {
        public uint Address;
        public byte[] Memory;
        public const int Size = 6;

        public State(uint address, byte[] memory)
        {
            Address = address;
            Memory = memory;
        }

        public byte Symbol
        {
            get { return Memory[Address]; }
            set { Memory[Address] = value; }
        }

        public byte Frequency
        {
            get { return Memory[Address + oqlkwl.mkhgyn(1)]; }
            set { Memory[Address + oqlkwl.mkhgyn(1)] = value; }
        }

        public oqlhqf.krpdwv Successor
        {
            get
            {
                return new oqlhqf.krpdwv(Memory[Address + oqlkwl.mkhgyn(2)] | (uint)
                Memory[Address + oqlkwl.mkhgyn(3)] << oqlkwl.mkhgyn(4) | (uint)Memory[Address + oqlkwl.mkhgyn(13)] <<
                oqlkwl.mkhgyn(35) | (uint)Memory[Address + oqlkwl.mkhgyn(26)] << oqlkwl.mkhgyn(84), Memory);
            }
            set
            {
                Memory[Address + oqlkwl.mkhgyn(2)] = (byte)value.qsbqvm;
                Memory[Address + oqlkwl.mkhgyn(3)] = (byte)(value.qsbqvm >> oqlkwl.mkhgyn(4));
                Memory[Address + oqlkwl.mkhgyn(13)] = (byte)(value.qsbqvm >> oqlkwl.mkhgyn(35));
                Memory[Address + oqlkwl.mkhgyn(26)] = (byte)(value.qsbqvm >> oqlkwl.mkhgyn(84));
            }
        }

        public State this[int offset]
        {
            get { return new State((uint)(Address + offset * oqlkwl.mkhgyn(32)), Memory); }
        }

        public static implicit operator State(Pointer pointer)
        {
            return new State(pointer.Address, pointer.Memory);
        }

        public static State operator +(State state, int offset)
        {
            state.Address = (uint)(state.Address + offset * oqlkwl.mkhgyn(32));
            return state;
        }

        public static State operator ++(State state)
        {
            state.Address += (uint)oqlkwl.mkhgyn(32);
            return state;
        }

        public static State operator -(State state, int offset)
        {
            state.Address = (uint)(state.Address - offset * oqlkwl.mkhgyn(32));
            return state;
        }

        public static State operator --(State state)
        {
            state.Address -= (uint)oqlkwl.mkhgyn(32);
            return state;
        }

        public static bool operator <=(State state1, State state2)
        {
            return (state1.Address > state2.Address ? 1 : 0) == oqlkwl.mkhgyn(0);
        }

        public static bool operator >=(State state1, State state2)
        {
            return (state1.Address < state2.Address ? 1 : 0) == oqlkwl.mkhgyn(0);
        }

        public static bool operator ==(State state1, State state2)
        {
            return state1.Address == state2.Address;
        }

        public static bool operator !=(State state1, State state2)
        {
            return (state1.Address == state2.Address ? 1 : 0) == oqlkwl.mkhgyn(0);
        }

        public override bool Equals(object obj)
        {
            if (obj is State)
                return ((State)obj).Address == Address;
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return Address.GetHashCode();
        }

        public static readonly State Zero = new State((uint)oqlkwl.mkhgyn(0), null);
    }
}
