/*
 * Holds a fixed set of ywngmj values shared as static read-only fields: Root and Name01 to Name38.
 * The static constructor builds Root from a value returned by ywnjqk.llstbl, then derives every
 * other field from Root through tyjogk, so all names hang off the one root. The runtime runs that
 * constructor once, before the first use of any field, and the fields are never reassigned
 * afterwards.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Abstract with a protected constructor, so it is never instantiated directly; only derived
    /// types can create instances, and the fields are read through the type itself.
    /// </summary>
    internal abstract class SchemaNames
    {
        /// <summary>
        /// Assigned first in the static constructor; each NameNN field is built by calling tyjogk
        /// on it, so it must be set before any of them.
        /// </summary>
        public static readonly ywngmj Root;
        /// <summary>
        /// Declaration order differs from assignment order in the static constructor; each of
        /// Name01 to Name38 is assigned exactly once there.
        /// </summary>
        public static readonly ywngmj Name01;
        public static readonly ywngmj Name02;
        public static readonly ywngmj Name03;
        public static readonly ywngmj Name04;
        public static readonly ywngmj Name05;
        public static readonly ywngmj Name06;
        public static readonly ywngmj Name07;
        public static readonly ywngmj Name08;
        public static readonly ywngmj Name09;
        public static readonly ywngmj Name10;
        public static readonly ywngmj Name11;
        public static readonly ywngmj Name12;
        public static readonly ywngmj Name13;
        public static readonly ywngmj Name14;
        public static readonly ywngmj Name15;
        public static readonly ywngmj Name16;
        public static readonly ywngmj Name17;
        public static readonly ywngmj Name18;
        public static readonly ywngmj Name19;
        public static readonly ywngmj Name20;
        public static readonly ywngmj Name21;
        public static readonly ywngmj Name22;
        public static readonly ywngmj Name23;
        public static readonly ywngmj Name24;
        public static readonly ywngmj Name25;
        public static readonly ywngmj Name26;
        public static readonly ywngmj Name27;
        public static readonly ywngmj Name28;
        public static readonly ywngmj Name29;
        public static readonly ywngmj Name30;
        public static readonly ywngmj Name31;
        public static readonly ywngmj Name32;
        public static readonly ywngmj Name33;
        public static readonly ywngmj Name34;
        public static readonly ywngmj Name35;
        public static readonly ywngmj Name36;
        public static readonly ywngmj Name37;
        public static readonly ywngmj Name38;
        protected SchemaNames()
        {
        }

        /// <summary>
        /// Runs once per application domain when the type is first touched; if any call here
        /// throws, the runtime raises TypeInitializationException and every later access to the
        /// type fails the same way.
        /// </summary>
        static SchemaNames()
        {
            // The string and integer pair goes to ywnjqk.llstbl and its result feeds the ywngmj
            // constructor; this line must stay above the others because they all call Root.tyjogk.
            Root = new ywngmj(ywnjqk.llstbl("8P?Q:BB5T>=Y3?M?Y8O0O3=903=838", 62757));
            // Each following line passes its own string and integer pair through ywnjqk.llstbl and
            // hands the result to Root.tyjogk; none of these lines reads another NameNN field,
            // only Root.
            Name11 = Root.tyjogk(ywnjqk.llstbl("4\\867D?:?=35/:7j3=838", 63076));
            Name12 = Root.tyjogk(ywnjqk.llstbl("8P?Q:BB5T>=Y3?M?Y8O0O3=9038", 58706));
            Name05 = Root.tyjogk(ywnjqk.llstbl("4T539<?k/ln<9O5:1:", 57673));
            Name06 = Root.tyjogk(ywnjqk.llstbl("4\\867<Do9783:1:", 57649));
            Name15 = Root.tyjogk(ywnjqk.llstbl("494Q:F99/ln<9O5:1:", 61309));
            Name16 = Root.tyjogk(ywnjqk.llstbl("4\\b1<L27.MB=@4283:??<4>O?903=9038", 62130));
            Name29 = Root.tyjogk(ywnjqk.llstbl("4V9;F>29:/ln<9O5:1:", 60856));
            Name30 = Root.tyjogk(ywnjqk.llstbl("443;4F92=:1H>>5/:7j3=838", 57749));
            Name19 = Root.tyjogk(ywnjqk.llstbl("4R924::49<=/ln<9O5:1:", 60892));
            Name20 = Root.tyjogk(ywnjqk.llstbl("4\\1;344>=/:7j3=838", 63038));
            Name23 = Root.tyjogk(ywnjqk.llstbl("494S4P:1:H8=>93Y838", 58034));
            Name24 = Root.tyjogk(ywnjqk.llstbl("4A^G/0F9D9883:??<4>O?9837;=9::?4", 60096));
            Name03 = Root.tyjogk(ywnjqk.llstbl("4N\\2<H99/ln<9O5:1:", 59832));
            Name04 = Root.tyjogk(ywnjqk.llstbl("4L?4T:I58=93Y588<792:1:", 58110));
            Name31 = Root.tyjogk(ywnjqk.llstbl("4A^G/N89.MB=@4283:?=>7", 57863));
            Name32 = Root.tyjogk(ywnjqk.llstbl("48123N3=0C;=1X7086=2:=?", 58903));
            Name17 = Root.tyjogk(ywnjqk.llstbl("4A^G/0:70C;=1X7086=2:??;;;?;;883", 59169));
            Name18 = Root.tyjogk(ywnjqk.llstbl("488B_D9407=364R99483=;37883>:9<:?>4", 58427));
            Name21 = Root.tyjogk(ywnjqk.llstbl("494scW/:=510/ln<9O5:1:", 60801));
            Name22 = Root.tyjogk(ywnjqk.llstbl("454\\2>9F9904>S08478=27=0H>>5", 61927));
            Name35 = Root.tyjogk(ywnjqk.llstbl("488B_D9407=37<>;H99/ln<9O5:1:", 62127));
            Name36 = Root.tyjogk(ywnjqk.llstbl("464;_3<99851X7086=2:?", 58559));
            Name09 = Root.tyjogk(ywnjqk.llstbl("488B_D9407=3783=31H?7703=48Y8O0O3=9038", 62122));
            Name10 = Root.tyjogk(ywnjqk.llstbl("84<SG;Y3=492:1H99/ln<9O5:1:", 63321));
            Name13 = Root.tyjogk(ywnjqk.llstbl("4X022F><10/ln<9O5:1:", 60653));
            Name14 = Root.tyjogk(ywnjqk.llstbl("494Q:F99/=447/79P?Q:BB5T>=Y3ln<9O5:1:", 60406));
            Name33 = Root.tyjogk(ywnjqk.llstbl("494jc12:_D9507=37<>3;/ln<9O5:1:", 60141));
            Name34 = Root.tyjogk(ywnjqk.llstbl("464;_3<99851X7086=2:>;==", 62784));
            Name25 = Root.tyjogk(ywnjqk.llstbl("8=092N><3.7783:38<;6;:", 63428));
            Name26 = Root.tyjogk(ywnjqk.llstbl("4\\582Hcg059<80/ln<9O5:1:", 57622));
            Name07 = Root.tyjogk(ywnjqk.llstbl("=@288NBp86curnxk*|x}/mw0}/joymsska[", 58459));
            Name08 = Root.tyjogk(ywnjqk.llstbl("494jc12:_B?383490/ln<9O5:1:", 59766));
            Name37 = Root.tyjogk(ywnjqk.llstbl("494jc12:_3<996<H3>3503:/ln<9O5:1:", 58859));
            Name38 = Root.tyjogk(ywnjqk.llstbl("4X[D.524:1:",57798));
            Name27 = Root.tyjogk(ywnjqk.llstbl("3_>03gcd6]62823_ea3ZZ]X_18", 58739));
            Name28 = Root.tyjogk(ywnjqk.llstbl("494jc12:_3<9963>:09/ln<9O5:1:", 58887));
            Name01 = Root.tyjogk(ywnjqk.llstbl("=@288NBp86co2|x}/mw0}/joymsska", 62318));
            // Last assignment; after it every field declared above holds a value.
            Name02 = Root.tyjogk(ywnjqk.llstbl("408AN183=384R99483=;37/ln<9O5:1:", 61291));
        }
    }
}
