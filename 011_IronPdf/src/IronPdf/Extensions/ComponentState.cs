/*
 * Holds mutable per-instance state: eight private integers behind plain read/write properties,
 * plus internal integer fields, a boolean flag and a ComponentTable reference. CreateArray builds
 * a batch of fresh instances, and CurrentState reads back the State4 field.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class ComponentState
    {
        private int value1;

        private int value2;

        private int value3;

        private int value4;

        private int value5;

        private int value6;

        private int value7;

        private int value8;

        internal int State1;

        internal int State2;

        internal int State3;

        internal int State4;

        internal int State5;

        internal bool Flag;

        internal int State6;

        internal int State7;

        internal int State8;

        internal int State9;

        internal int State10;

        internal int State11;

        /// <summary>
        /// Neither the constructor nor CreateArray sets this, so it stays null until other code
        /// assigns it.
        /// </summary>
        internal ComponentTable Table;

        internal ComponentState()
        {
        }
        public int Value1
        {
            get => value1;
            set => value1 = value;
        }
        public int Value2
        {
            get => value2;
            set => value2 = value;
        }
        public int Value3
        {
            get => value3;
            set => value3 = value;
        }
  
public int Value4
{
            get => value4;
            set => value4 = value;
}

public int Value5
{
            get => value5;
            set => value5 = value;
}

public int Value6
{
            get => value6;
            set => value6 = value;
}

public int Value7
{
            get => value7;
            set => value7 = value;
}

public int Value8
{
            get => value8;
            set => value8 = value;
}
        /// <summary>
        /// A read-only view of State4; changes go through the State4 field itself.
        /// </summary>
        public int CurrentState 
        {
            get => State4;
        }
        /// <summary>
        /// Rejects rb below the bound checked first, then fills every slot with its own new
        /// instance so no element is null; for example, an rb of 3 yields three distinct objects.
        /// </summary>
        internal static ComponentState[] CreateArray(int rb)
        {
            if (rb < oqlkwl.mkhgyn(0))
                throw new System.ArgumentOutOfRangeException(oqlkwk.mkhgyn(29674));

            ComponentState[] a = new ComponentState[rb];
            for (int b = oqlkwl.mkhgyn(0); b < a.Length; b += oqlkwl.mkhgyn(1))
                a[b] = new ComponentState();

            return a;
        }
    }
}
