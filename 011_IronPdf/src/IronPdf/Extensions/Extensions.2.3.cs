/*
 * Builds five fixed parameter sets, each a sealed dquppu implementation, and a static factory
 * dquppv that picks one either from a dqupqb kind or from a key's byte length. Each constructor
 * fills its encoded bytes, domain, key parameters and name from constant strings. dquppw assembles
 * its domain itself from three dqupwk values and a decoded point. The other four take everything
 * from a dquqdv returned by dquqel.ditxli. Two EventArgs types give handlers a required name and a
 * result slot they may fill. Nothing is cached, so every factory call builds a new instance and
 * repeats that work.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Carries a fixed name to event handlers, plus a result they may assign. The result stays at
    /// its type's default until a handler sets it, so a raiser reading it back sees that default
    /// when no handler answered.
    /// </summary>
    internal sealed class dqupps : EventArgs
    {
        private string name;
        private dquptv result;
        public string oacvwk { get { return name; } }
        public dquptv oacvwl { get { return result; } set { result = value; } }
        public dqupps(string name)
        {
            // Only null is rejected here; an empty name passes and is stored as given.
            if (name == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(96562), dquyjj.rdaihh(1238)));
            }
            this.name = name;
        }
    }
    /// <summary>
    /// Same shape as dqupps, except that the result slot is typed dquprq and the properties have
    /// different names.
    /// </summary>
    internal sealed class dquppt : EventArgs
    {
        private string name;
        private dquprq result;
        public string hxjaee { get { return name; } }
        public dquprq hxjaef { get { return result; } set { result = value; } }
        public dquppt(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(96588), dquyjj.rdaihh(1239)));
            }
            this.name = name;
        }
    }
    internal static class dquppv
    {
        /// <summary>
        /// Maps each of the five kinds to a new instance whose yxmbiv returns that same kind. Any
        /// other value, including an undefined one cast to dqupqb, reaches the default branch and
        /// throws ArgumentException.
        /// </summary>
        public static dquppu vmhyri(dqupqb kind)
        {
            switch (kind)
            {
                case dqupqb.vgguis:
                    return new dquppw();
                case dqupqb.vgguit:
                    return new dquppx();
                case dqupqb.vgguiu:
                    return new dquppy();
                case dqupqb.vgguiv:
                    return new dquppz();
                case dqupqb.vgguiw:
                    return new dqupqa();
                default:
                    throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(96612), dquyjj.rdaihh(1240)));
            }
        }
        /// <summary>
        /// Chooses a class by key length, testing inclusive ranges in fixed order. The first range
        /// that holds wins, so if two ranges overlap the earlier class takes precedence. A length
        /// that falls in no range throws ArgumentException with the length formatted into the
        /// message. A null key throws NullReferenceException at key.Length, before any range is
        /// checked.
        /// </summary>
        public static dquppu vmhyrj(byte[] key)
        {
            var length = key.Length;
            if (length >= dquyjj.rdaihh(91))
                if (length <= dquyjj.rdaihh(92))
                    return new dquppw();
            if (length >= dquyjj.rdaihh(103))
                if (length <= dquyjj.rdaihh(104))
                    return new dquppx();
            if (length >= dquyjj.rdaihh(43))
                if (length <= dquyjj.rdaihh(115))
                    return new dquppy();
            if (length >= dquyjj.rdaihh(39))
                if (length <= dquyjj.rdaihh(144))
                    return new dquppz();
            if (length >= dquyjj.rdaihh(725))
                if (length <= dquyjj.rdaihh(667))
                    return new dqupqa();
            throw new ArgumentException(string.Format(dquqez.aijqhi(dquyji.rdaihe(96734), dquyjj.rdaihh(1241)), length));
        }
        /// <summary>
        /// Uses the same first-match scheme as vmhyrj, but its bounds come from different
        /// constants. The two methods therefore need not return the same class for the same key
        /// length.
        /// </summary>
        public static dquppu vmhyrk(byte[] key)
        {
            var length = key.Length;
            if (length >= dquyjj.rdaihh(58))
                if (length <= dquyjj.rdaihh(79))
                    return new dquppw();
            if (length >= dquyjj.rdaihh(86))
                if (length <= dquyjj.rdaihh(88))
                    return new dquppx();
            if (length >= dquyjj.rdaihh(36))
                if (length <= dquyjj.rdaihh(56))
                    return new dquppy();
            if (length >= dquyjj.rdaihh(103))
                if (length <= dquyjj.rdaihh(104))
                    return new dquppz();
            if (length >= dquyjj.rdaihh(115))
                if (length <= dquyjj.rdaihh(116))
                    return new dqupqa();
            throw new ArgumentException(string.Format(dquqez.aijqhi(dquyji.rdaihe(96811), dquyjj.rdaihh(1242)), length));
        }
    }
    /// <summary>
    /// Unlike the other four classes, this one has no named lookup: its domain, point and order are
    /// all built here from constants.
    /// </summary>
    internal sealed class dquppw : dquppu
    {
        private byte[] encoded;
        private dqupwm domain;
        private dqupzx keyParameters;
        private string name;
        public dqupqb yxmbiv
        {
            get
            {
                return dqupqb.vgguis;
            }
        }
        public byte[] yxmbiw { get { return encoded; } }
        public dqupwm yxmbix { get { return domain; } }
        public dqupzx yxmbiy { get { return keyParameters; } }
        public string yxmbiz { get { return name; } }
        public dquppw()
        {
            // The encoded bytes come from their own constant and are not derived from the domain
            // built below.
            encoded = dqupxk.rxsvnx(new dqupwk(dquqez.aijqhi(dquyji.rdaihe(96955), dquyjj.rdaihh(1243))));
            // The three components share the same second constructor argument and go to dqupwo in
            // this order, so swapping them changes the domain.
            var first = new dqupwk(dquqez.aijqhi(dquyji.rdaihe(97168), dquyjj.rdaihh(1244)), dquyjj.rdaihh(35));
            var second = new dqupwk(dquqez.aijqhi(dquyji.rdaihe(66714), dquyjj.rdaihh(1246)), dquyjj.rdaihh(35));
            var third = new dqupwk(dquqez.aijqhi(dquyji.rdaihe(66767), dquyjj.rdaihh(363)), dquyjj.rdaihh(35));
            domain = new dqupwo(first, second, third);
            // The point is decoded through the domain itself, so the domain must be assigned
            // before this line runs.
            dqupwt point = domain.ovwvkr(dqupxz.hrejju(dquqez.aijqhi(dquyji.rdaihe(66623), dquyjj.rdaihh(1133))));
            var order = new dqupwk(dquqez.aijqhi(dquyji.rdaihe(66864), dquyjj.rdaihh(1247)), dquyjj.rdaihh(35));
            // Uses the three-argument dqupzx overload. The other classes pass a fourth value taken
            // from their looked-up curve.
            keyParameters = new dqupzx(domain, point, order);
            name = dquqez.aijqhi(dquyji.rdaihe(97221), dquyjj.rdaihh(1245));
        }
    }
    internal sealed class dquppx : dquppu
    {
        private byte[] encoded;
        private dqupwm domain;
        private dqupzx keyParameters;
        private string name;
        public dqupqb yxmbiv
        {
            get
            {
                return dqupqb.vgguit;
            }
        }
        public byte[] yxmbiw { get { return encoded; } }
        public dqupwm yxmbix { get { return domain; } }
        public dqupzx yxmbiy { get { return keyParameters; } }
        public string yxmbiz { get { return name; } }
        public dquppx()
        {
            dquqdv curve;
            encoded = dqupxk.rxsvnx(new dqupwk(dquqez.aijqhi(dquyji.rdaihe(66917), dquyjj.rdaihh(1248))));
            // All four dqupzx arguments are read from this one lookup result, which keeps them
            // consistent with each other. The domain field also refers to the same object as
            // curve.hmibde.
            curve = dquqel.ditxli(dquqez.aijqhi(dquyji.rdaihe(67268), dquyjj.rdaihh(1250)));
            domain = curve.hmibde;
            keyParameters = new dqupzx(curve.hmibde, curve.hmibdf, curve.hmibdg, curve.hmibdh);
            name = dquqez.aijqhi(dquyji.rdaihe(67186), dquyjj.rdaihh(1249));
        }
    }
    internal sealed class dquppy : dquppu
    {
        private byte[] encoded;
        private dqupwm domain;
        private dqupzx keyParameters;
        private string name;
        public dqupqb yxmbiv
        {
            get
            {
                return dqupqb.vgguiu;
            }
        }
        public byte[] yxmbiw { get { return encoded; } }
        public dqupwm yxmbix { get { return domain; } }
        public dqupzx yxmbiy { get { return keyParameters; } }
        public string yxmbiz { get { return name; } }
        public dquppy()
        {
            dquqdv curve;
            // Follows the dquppx pattern, with different constants for the encoded bytes, the
            // lookup and the name.
            encoded = dqupxk.rxsvnx(new dqupwk(dquqez.aijqhi(dquyji.rdaihe(67296), dquyjj.rdaihh(1251))));
            curve = dquqel.ditxli(dquqez.aijqhi(dquyji.rdaihe(65694), dquyjj.rdaihh(841)));
            domain = curve.hmibde;
            keyParameters = new dqupzx(curve.hmibde, curve.hmibdf, curve.hmibdg, curve.hmibdh);
            name = dquqez.aijqhi(dquyji.rdaihe(67577), dquyjj.rdaihh(1252));
        }
    }
    internal sealed class dquppz : dquppu
    {
        private byte[] encoded;
        private dqupwm domain;
        private dqupzx keyParameters;
        private string name;
        public dqupqb yxmbiv
        {
            get
            {
                return dqupqb.vgguiv;
            }
        }
        public byte[] yxmbiw { get { return encoded; } }
        public dqupwm yxmbix { get { return domain; } }
        public dqupzx yxmbiy { get { return keyParameters; } }
        public string yxmbiz { get { return name; } }
        public dquppz()
        {
            dquqdv curve;
            // Here the encoded value's dqupwk is built with the same second argument as dquppw's
            // components, while dquppx and dquppy use the one-argument form.
            encoded = dqupxk.rxsvnx(new dqupwk(dquqez.aijqhi(dquyji.rdaihe(65722), dquyjj.rdaihh(1153)), dquyjj.rdaihh(35)));
            curve = dquqel.ditxli(dquqez.aijqhi(dquyji.rdaihe(66311), dquyjj.rdaihh(1254)));
            domain = curve.hmibde;
            keyParameters = new dqupzx(curve.hmibde, curve.hmibdf, curve.hmibdg, curve.hmibdh);
            name = dquqez.aijqhi(dquyji.rdaihe(66100), dquyjj.rdaihh(1253));
        }
        /// <summary>
        /// Subtracts the negated constant expression from value, which means adding it, then
        /// switches on that sum. Sums of 2 and 0 each have their own result, and 1 shares the
        /// default branch with every other sum. Each result is pure arithmetic on rdaihh constants,
        /// so the output depends only on which branch is taken.
        /// </summary>
        internal static int ucgrmg(int value)
        {
            switch (value - -(dquyjj.rdaihh(1255) - dquyjj.rdaihh(1256) + dquyjj.rdaihh(1257)))
            {
                // In C#, + binds tighter than ^, so this evaluates as ((a ^ b) + c) ^ d.
                case 2: return (dquyjj.rdaihh(1258) ^ dquyjj.rdaihh(1259)) + dquyjj.rdaihh(1260) ^ dquyjj.rdaihh(1261);
                case 0: return dquyjj.rdaihh(1262) >> dquyjj.rdaihh(33) << dquyjj.rdaihh(3) >> dquyjj.rdaihh(33);
                // ~ applies only to the first constant. The subtraction happens before the right
                // shift, so this reads as ((~a ^ b) - c) >> e.
                case 1: default: return (~dquyjj.rdaihh(1263) ^ dquyjj.rdaihh(1264)) - dquyjj.rdaihh(1265) >> dquyjj.rdaihh(1);
            }
        }
    }
    internal sealed class dqupqa : dquppu
    {
        private byte[] encoded;
        private dqupwm domain;
        private dqupzx keyParameters;
        private string name;
        public dqupqb yxmbiv
        {
            get
            {
                return dqupqb.vgguiw;
            }
        }
        public byte[] yxmbiw { get { return encoded; } }
        public dqupwm yxmbix { get { return domain; } }
        public dqupzx yxmbiy { get { return keyParameters; } }
        public string yxmbiz { get { return name; } }
        /// <summary>
        /// Same lookup-based construction as dquppz, with its own constants and kind value.
        /// </summary>
        public dqupqa()
        {
            dquqdv curve;
            encoded = dqupxk.rxsvnx(new dqupwk(dquqez.aijqhi(dquyji.rdaihe(66339), dquyjj.rdaihh(1266)), dquyjj.rdaihh(35)));
            curve = dquqel.ditxli(dquqez.aijqhi(dquyji.rdaihe(67641), dquyjj.rdaihh(1268)));
            domain = curve.hmibde;
            keyParameters = new dqupzx(curve.hmibde, curve.hmibdf, curve.hmibdg, curve.hmibdh);
            name = dquqez.aijqhi(dquyji.rdaihe(69363), dquyjj.rdaihh(1267));
        }
    }
}
