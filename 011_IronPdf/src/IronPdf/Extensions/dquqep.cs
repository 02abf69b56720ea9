/*
 * Holds eight dqupwk values that can be read from an indexed dquqbe source of dquqcj entries and
 * written back as a dquqdm. The second constructor takes each value from a fixed slot chosen by
 * dquyjj.rdaihh. yrlsuf writes the values into the same slots of a new array. Both methods
 * therefore share one slot layout, and it must be changed in both places together.
 */
using System;
namespace IronPdf.Extensions {
    internal sealed class dquqep : dquqau {
        /// <summary>
        /// Eight readonly values, set once by either constructor and returned unchanged by the
        /// properties below, item1 through jqxedz up to item8 through jqxeeg in declaration order.
        /// </summary>
        private readonly dqupwk item1;
        private readonly dqupwk item2;
        private readonly dqupwk item3;
        private readonly dqupwk item4;
        private readonly dqupwk item5;
        private readonly dqupwk item6;
        private readonly dqupwk item7;
        private readonly dqupwk item8;
        /// <summary>
        /// Stores the arguments in order without checks, so null values are kept as given.
        /// </summary>
        public dquqep(dqupwk value1, dqupwk value2, dqupwk value3, dqupwk value4, dqupwk value5, dqupwk value6, dqupwk value7, dqupwk value8) {
            item1 = value1;
            item2 = value2;
            item3 = value3;
            item4 = value4;
            item5 = value5;
            item6 = value6;
            item7 = value7;
            item8 = value8;
        }
        public dquqep(dquqbe source) {
            int flag;
            // The entry at slot rdaihh(0) serves as a header: if its qejloh.jyfeeo is zero the
            // value from rdaihh(1) is tested below, otherwise the value from rdaihh(0).
            if (((dquqcj)source[dquyjj.rdaihh(0)]).qejloh.jyfeeo != 0) {
                flag = 0;
            } else {
                flag = 1;
            }
            // If the picked value is zero, an ArgumentException is thrown before any field is
            // assigned.
            if (((flag != 0 ? dquyjj.rdaihh(1) : dquyjj.rdaihh(0)) == 0 ? 0 : 1) == 0) {
                throw new System.ArgumentException(dquqez.aijqhi(dquyji.rdaihe(223160), dquyjj.rdaihh(2845)));
            }
            // Slots are read at the rdaihh arguments 1, 2, 3, 13, 26, 32, 33 and 4, in that order;
            // an entry that is not a dquqcj makes the cast throw InvalidCastException.
            item1 = ((dquqcj)source[dquyjj.rdaihh(1)]).qejloh;
            item2 = ((dquqcj)source[dquyjj.rdaihh(2)]).qejloh;
            item3 = ((dquqcj)source[dquyjj.rdaihh(3)]).qejloh;
            item4 = ((dquqcj)source[dquyjj.rdaihh(13)]).qejloh;
            item5 = ((dquqcj)source[dquyjj.rdaihh(26)]).qejloh;
            item6 = ((dquqcj)source[dquyjj.rdaihh(32)]).qejloh;
            item7 = ((dquqcj)source[dquyjj.rdaihh(33)]).qejloh;
            item8 = ((dquqcj)source[dquyjj.rdaihh(4)]).qejloh;
        }
        public dqupwk jqxedz {
            get {
                return item1;
            }
        }
        public dqupwk jqxeea {
            get {
                return item2;
            }
        }
        public dqupwk jqxeeb {
            get {
                return item3;
            }
        }
        public dqupwk jqxeec {
            get {
                return item4;
            }
        }
        public dqupwk jqxeed {
            get {
                return item5;
            }
        }
        public dqupwk jqxeee {
            get {
                return item6;
            }
        }
        public dqupwk jqxeef {
            get {
                return item7;
            }
        }
        public dqupwk jqxeeg {
            get {
                return item8;
            }
        }
        public override dquqaz yrlsuf() {
            // The array length comes from rdaihh(31), and any slot not written below stays null.
            dquqau[] items = new dquqau[dquyjj.rdaihh(31)];
            // The header slot gets a dquqcj built from rdaihh(0), and the eight values then go to
            // the same slots the dquqbe constructor reads them from.
            items[dquyjj.rdaihh(0)] = new dquqcj(dquyjj.rdaihh(0));
            items[dquyjj.rdaihh(1)] = new dquqcj(jqxedz);
            items[dquyjj.rdaihh(2)] = new dquqcj(jqxeea);
            items[dquyjj.rdaihh(3)] = new dquqcj(jqxeeb);
            items[dquyjj.rdaihh(13)] = new dquqcj(jqxeec);
            items[dquyjj.rdaihh(26)] = new dquqcj(jqxeed);
            items[dquyjj.rdaihh(32)] = new dquqcj(jqxeee);
            items[dquyjj.rdaihh(33)] = new dquqcj(jqxeef);
            items[dquyjj.rdaihh(4)] = new dquqcj(jqxeeg);
            return new dquqdm(items);
        }
    }
}
