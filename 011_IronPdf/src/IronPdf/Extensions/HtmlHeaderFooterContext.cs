/*
 * Defines two plain data holders and one integer-mapping helper. vswkzq carries three booleans and
 * a list of strings. vswkzr bundles a vswkzq with three option objects, a string, vswlct settings
 * and a flag. Its constructor fills only the object-valued members. The static elqddy maps an
 * integer by shifting it by a computed offset and picking a case, and each case returns a value
 * built only from vswqqf.ymnhmm results.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class vswkzq
    {
        private bool firstFlag;
        private bool secondFlag;
        private bool thirdFlag;
        /// <summary>
        /// The constructor starts this as an empty list, but the setter accepts any list, including
        /// null, so code reading it after assignment cannot assume it is non-null.
        /// </summary>
        private System.Collections.Generic.List<string> items;
        public bool xrvimy
        {
            get
            {
                return this.firstFlag;
            }
            set
            {
                this.firstFlag = value;
            }
        }
        
        public bool xrvimz
        {
            get
            {
                return this.secondFlag;
            }
            set
            {
                this.secondFlag = value;
            }
        }
        
        public bool xrvina
        {
            get
            {
                return this.thirdFlag;
            }
            set
            {
                this.thirdFlag = value;
            }
        }
        
        public System.Collections.Generic.List<string> xrvinb
        {
            get
            {
                return this.items;
            }
            set
            {
                this.items = value;
            }
        }
        /// <summary>
        /// All three flags come from the same comparison of vswqqf.ymnhmm(1) with zero, so they
        /// always start equal to one another. The list starts empty rather than null.
        /// </summary>
        public vswkzq()
        {
            this.xrvimy = vswqqf.ymnhmm(1) != 0;
            this.xrvimz = vswqqf.ymnhmm(1) != 0;
            this.xrvina = vswqqf.ymnhmm(1) != 0;
            this.xrvinb = new System.Collections.Generic.List<string>();
        }
    
    }
    internal sealed class vswkzr
    {
        /// <summary>
        /// The constructor gives this its own new vswkzq instance, so two vswkzr objects do not
        /// share one unless a caller assigns the same one to both.
        /// </summary>
        private vswkzq context;
        private vswkzm primaryOptions;
        private vswkzn secondaryOptions;
        private vswkzo tertiaryOptions;
        private string text;
        private vswlct settings;
        private bool flag;
        public vswkzq fadhew
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }
        
        public vswkzm fadhex
        {
            get
            {
                return this.primaryOptions;
            }
            set
            {
                this.primaryOptions = value;
            }
        }
        
        public vswkzn fadhey
        {
            get
            {
                return this.secondaryOptions;
            }
            set
            {
                this.secondaryOptions = value;
            }
        }
        
        public vswkzo fadhez
        {
            get
            {
                return this.tertiaryOptions;
            }
            set
            {
                this.tertiaryOptions = value;
            }
        }
        
        public string fadhfa
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }
        
        public vswlct fadhfb
        {
            get
            {
                return this.settings;
            }
            set
            {
                this.settings = value;
            }
        }
        
        public bool fadhfc
        {
            get
            {
                return this.flag;
            }
            set
            {
                this.flag = value;
            }
        }
        /// <summary>
        /// Only the context and the three option objects are created here. The text and settings
        /// stay null and the flag stays false until a caller sets them, so code reading fadhfa or
        /// fadhfb must handle null.
        /// </summary>
        public vswkzr()
        {
            this.fadhew = new vswkzq();
            this.fadhex = new vswkzm();
            this.fadhey = new vswkzn();
            this.fadhez = new vswkzo();
        }
        /// <summary>
        /// The input only decides which case runs, because every return value is computed from
        /// vswqqf.ymnhmm calls alone. Thirteen differences have their own case, and any other
        /// difference falls through to default.
        /// </summary>
        internal static int elqddy(int value)
        {
            int a = value;
            // The offset is computed inside unchecked, so overflow there wraps around instead of
            // throwing.
            switch (a - unchecked ((-~(vswqqf.ymnhmm(842) - vswqqf.ymnhmm(843)) - vswqqf.ymnhmm(844))))
            {
                case 5:
                   return -vswqqf.ymnhmm(845) + vswqqf.ymnhmm(846);
                case 4:
                   return -unchecked ((-~vswqqf.ymnhmm(847) - vswqqf.ymnhmm(848)));
                case 0:
                   return unchecked ((~(vswqqf.ymnhmm(849) - vswqqf.ymnhmm(850) ^ vswqqf.ymnhmm(851)))) + vswqqf.ymnhmm(852);
                case 3:
                   // The shift operator binds more loosely than + and -, so the whole sum of the
                   // three terms is shifted, not just the last term.
                   return -vswqqf.ymnhmm(853) + vswqqf.ymnhmm(854) - vswqqf.ymnhmm(855) >> vswqqf.ymnhmm(2);
                case 2:
                   // Evaluation runs in three steps: first the additive chain, then the shift by
                   // vswqqf.ymnhmm(1), and last the XOR with vswqqf.ymnhmm(859), because ^ binds
                   // more loosely than >>.
                   return vswqqf.ymnhmm(856) + vswqqf.ymnhmm(857) - vswqqf.ymnhmm(858) >> vswqqf.ymnhmm(1) ^ vswqqf.ymnhmm(859);
                case 14:
                   return (vswqqf.ymnhmm(860) ^ vswqqf.ymnhmm(861)) + vswqqf.ymnhmm(862);
                case 9:
                   return unchecked ((-~vswqqf.ymnhmm(863) + vswqqf.ymnhmm(864)));
                case 17:
                   return unchecked ((~-(vswqqf.ymnhmm(865) - vswqqf.ymnhmm(866) + vswqqf.ymnhmm(867))));
                case 10:
                   // Inside the parentheses, the subtraction runs before the XOR. The shifted
                   // result is then negated as a whole.
                   return -((vswqqf.ymnhmm(868) - vswqqf.ymnhmm(869) ^ vswqqf.ymnhmm(870)) >> vswqqf.ymnhmm(7));
                case 8:
                   return unchecked ((-~(vswqqf.ymnhmm(871) - vswqqf.ymnhmm(872)))) >> vswqqf.ymnhmm(35);
                case 11:
                   return unchecked ((~-(vswqqf.ymnhmm(873)))) - vswqqf.ymnhmm(874);
                case 12:
                   return unchecked ((~vswqqf.ymnhmm(202)));
                case 18:
                   return unchecked ((-(-(vswqqf.ymnhmm(875) - vswqqf.ymnhmm(876) ^ vswqqf.ymnhmm(877)) - vswqqf.ymnhmm(878))));
                default:
                   return unchecked ((-(~vswqqf.ymnhmm(879) + vswqqf.ymnhmm(880))));
            }
        }
    }
}
