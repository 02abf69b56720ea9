/*
 * Bundles a seyqfi, a seyqfe, a seyqff and a seyqfg with a name, a seyqil value and an enabled
 * flag, the same layout as seyqfh plus the list-bearing seyqfi. The constructor builds the four
 * nested objects and leaves the name and seyqil value null. The static imnjod maps one integer to
 * another and shares no state with the instance members.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyqfj
    {
        private seyqfi listOptions;

        private seyqfe settings;

        private seyqff options;

        private seyqfg flags;

        private string name;

        private seyqil data;

        private bool enabled;

        public seyqfi ijsywt { get => listOptions; set => listOptions = value; }

        public seyqfe ijsywu { get => settings; set => settings = value; }

        public seyqff ijsywv { get => options; set => options = value; }

        public seyqfg ijsyww { get => flags; set => flags = value; }

        public string ijsywx { get => name; set => name = value; }

        public seyqil ijsywy { get => data; set => data = value; }

        public bool ijsywz { get => enabled; set => enabled = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="seyqfj"/> class.
        /// </summary>
        public seyqfj()
        {
            this.ijsywt = new seyqfi();
            this.ijsywu = new seyqfe();
            this.ijsywv = new seyqff();
            this.ijsyww = new seyqfg();
        }

        /// <summary>
        /// Maps an integer key to another integer. It subtracts an offset built from lookups 849 to
        /// 851 and lets the difference pick a case. Each case computes its result afresh from
        /// further seyvvw.vgnykc calls, so nothing is cached between calls.
        /// </summary>
        internal static int imnjod(int key)
        {
            var value = key;
            switch (value - (-~(seyvvw.vgnykc(849) - seyvvw.vgnykc(850)) - seyvvw.vgnykc(851)))
            {
                // The case labels are not in numeric order. A C# switch matches by value, so
                // reordering the labels would not change any result.
                case 5:
                    return -seyvvw.vgnykc(852) + seyvvw.vgnykc(853);
                case 4:
                    return -(-~seyvvw.vgnykc(854) - seyvvw.vgnykc(855));
                case 0:
                    return ~(seyvvw.vgnykc(856) - seyvvw.vgnykc(857) ^ seyvvw.vgnykc(858)) + seyvvw.vgnykc(859);
                case 3:
                    return (-seyvvw.vgnykc(860) + seyvvw.vgnykc(861)
                            - seyvvw.vgnykc(862)) >> seyvvw.vgnykc(2);
                case 2:
                    return ((seyvvw.vgnykc(863) + seyvvw.vgnykc(864)
                            - seyvvw.vgnykc(865)) >> seyvvw.vgnykc(1)) ^ seyvvw.vgnykc(866);
                case 14:
                    return (seyvvw.vgnykc(867) ^ seyvvw.vgnykc(868))
                            + seyvvw.vgnykc(869);
                case 9:
                    return -~seyvvw.vgnykc(870)
                            + seyvvw.vgnykc(871);
                case 17:
                    return ~-(seyvvw.vgnykc(872) - seyvvw.vgnykc(873) + seyvvw.vgnykc(874));
                case 10:
                    return -((seyvvw.vgnykc(875) - seyvvw.vgnykc(876)
                                ^ seyvvw.vgnykc(877)) >> seyvvw.vgnykc(7));
                case 8:
                    return (-~(seyvvw.vgnykc(878) - seyvvw.vgnykc(879))) >> seyvvw.vgnykc(35);
                case 11:
                    return ~-seyvvw.vgnykc(880) - seyvvw.vgnykc(881);
                case 12:
                    return ~seyvvw.vgnykc(210);
                case 18:
                    return -(-(seyvvw.vgnykc(882) - seyvvw.vgnykc(883)
                                ^ seyvvw.vgnykc(884)) - seyvvw.vgnykc(885));
                // Any difference not listed among the cases, including negative ones, lands here.
                // Every int key therefore yields a value, and the method never signals an unknown
                // key.
                default:
                    return -(~seyvvw.vgnykc(886) + seyvvw.vgnykc(887));
            }
        }
    }

}
