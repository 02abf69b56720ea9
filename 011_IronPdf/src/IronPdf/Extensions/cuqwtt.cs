/*
 * Holds optional numeric limits, two optional time periods and a text label as one cuqwto entry,
 * plus a static helper that maps an integer seed to an integer. Every getter first passes a
 * three-slot argument array, holding Name and a string of its own, to wogbre, and only then
 * returns its backing field. So each read repeats that call, while setters store the value with no
 * check. The licence builder in cuqwtx creates one of these, fills the first two limits, and adds
 * it to a licence only when at least one of them is set.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwtt : cuqwto
    {
        /// <summary>
        /// Backing fields start as null, and the getters return them unchanged, null included.
        /// </summary>
        string label;

        System.Nullable<int> firstLimit;

        System.Nullable<int> secondLimit;

        System.Nullable<int> thirdLimit;

        System.Nullable<int> fourthLimit;

        System.Nullable<System.TimeSpan> firstPeriod;

        System.Nullable<System.TimeSpan> secondPeriod;

        public override string Name
        {
            get
            {
                return cuqxfn.chvyre(curcin.empldf("", 58359), curcik.emplcv(819));
            }
        }

        public System.Nullable<int> anipnr
        {
            get
            {
                // Three slots are allocated but only the first two are filled, so the third
                // reaches wogbre as null; every getter in this class builds the same shape.
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 58724), curcik.emplcv(820));
                // wogbre runs before the field is read, so it also runs on reads that only test
                // for null, such as the checks in cuqwtx.
                this.wogbre(arguments);
                return firstLimit;
            }

            set
            {
                firstLimit = value;
            }
        }

        public System.Nullable<int> anipns
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 61344), curcik.emplcv(821));
                this.wogbre(arguments);
                return secondLimit;
            }

            set
            {
                secondLimit = value;
            }
        }

        public System.Nullable<int> anipnt
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 59580), curcik.emplcv(822));
                this.wogbre(arguments);
                return thirdLimit;
            }

            set
            {
                thirdLimit = value;
            }
        }

        /// <summary>
        /// Unlike the first three limits, this property has no setter.
        /// </summary>
        public System.Nullable<int> anipnu
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 63444), curcik.emplcv(823));
                this.wogbre(arguments);
                return fourthLimit;
            }
        }

        public System.Nullable<System.TimeSpan> anipnv
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 62381), curcik.emplcv(824));
                this.wogbre(arguments);
                return firstPeriod;
            }

            set
            {
                firstPeriod = value;
            }
        }

        public string anipnw
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 62851), curcik.emplcv(825));
                this.wogbre(arguments);
                return label;
            }

            set
            {
                label = value;
            }
        }

        /// <summary>
        /// Like anipnu, this period has a getter only.
        /// </summary>
        public System.Nullable<System.TimeSpan> anipnx
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 62835), curcik.emplcv(826));
                this.wogbre(arguments);
                return secondPeriod;
            }
        }

        public cuqwtt()
        {
        }

        /// <summary>
        /// Picks a result by switching on the seed shifted by a fixed offset, which is built from
        /// two curcik.emplcv values. Each listed case returns its own bitwise or arithmetic
        /// expression, and any other shifted value takes the default. The result depends only on
        /// seed and on what curcik.emplcv returns, so the method keeps no state.
        /// </summary>
        internal static int tvcdfx(int seed)
        {
            int value;
            value = seed;
            // Subtracting a negation adds the offset, so case 0 matches a seed equal to minus that
            // offset; if the offset were 5, a seed of -5 would pick case 0 and a seed of -2 case
            // 3.
            switch (value - -(curcik.emplcv(828) ^ curcik.emplcv(829)))
            {
                case 3:
                    return (~curcik.emplcv(830) ^ curcik.emplcv(831)) << curcik.emplcv(1) >> curcik.emplcv(33);
                case 6:
                    // For an int, ~y equals -y - 1, so this returns minus the combined value, less
                    // one.
                    return ~(curcik.emplcv(832) + curcik.emplcv(833) ^ curcik.emplcv(834));
                case 5:
                    // In two's complement -~x equals x + 1, so this is one more than
                    // curcik.emplcv(3).
                    return -~curcik.emplcv(3);
                case 4:
                    return -(-curcik.emplcv(835) ^ curcik.emplcv(835)) >> curcik.emplcv(4);
                case 0:
                    // The sum is computed first and then bitwise-complemented, which gives minus
                    // the sum, less one.
                    return ~(-curcik.emplcv(836) + curcik.emplcv(837));
                case 1:
                    return ~curcik.emplcv(838) >> curcik.emplcv(27);
                case 7:
                    // ~-z equals z - 1, so this returns the difference less one.
                    return ~-(curcik.emplcv(839) - curcik.emplcv(840));
                case 14:
                    return -~(curcik.emplcv(841) + curcik.emplcv(842));
                case 16:
                    // In the default unchecked context the sum wraps silently on overflow before
                    // it is negated.
                    return -(curcik.emplcv(843) + curcik.emplcv(844) + curcik.emplcv(845));
                case 17:
                    // As in case 5, -~ adds one to the value.
                    return -~curcik.emplcv(29);
                case 12:
                    return -(curcik.emplcv(846) + curcik.emplcv(847) >> curcik.emplcv(27));
                // The default covers every shifted seed not listed above, including negative ones.
                default:
                    return ~(~curcik.emplcv(848) - curcik.emplcv(849));
            }
        }
    }
}
