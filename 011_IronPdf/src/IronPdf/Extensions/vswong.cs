/*
 * Holds a primary element, an optional secondary element, a kind code and an optional number, and
 * assembles them into a vswooc through hendrk. It is set up either from an attribute collection,
 * whose values are parsed into the number flag, the kind and hejfif, or directly from elements.
 * hendrk adds primary, then the number text in primary's font, then secondary, and puts the kind
 * on the result.
 */
namespace IronPdf.Extensions
{
    internal class vswong : vswooe
    {
        private vswood secondary;
        private int kind;
        private vswood primary;
        private readonly bool includeNumber;
        private int number;

        public vswong(vswolr attributes) : base(vswqqf.ymnhmo(1), vswqqf.ymnhmo(1), vswqqf.ymnhmo(1), vswqqf.ymnhmo(1))
        {
            string value;
            // bool.Parse accepts only true or false in any letter case and throws FormatException
            // on anything else; without this attribute includeNumber stays false.
            if ((value = attributes.enljqc(vswqqi.ymnhmw("", 59766))) != null)
            {
                includeNumber = bool.Parse(value);
            }

            if ((value = attributes.enljqc(vswqqi.ymnhmw("", 58448))) != null)
            {
                wwllhk(value);
            }

            if ((value = attributes.enljqc(vswqqi.ymnhmw("", 62419))) != null)
            {
                // int.Parse throws on non-numeric text; the return skips the default assignment
                // below.
                hejfif = int.Parse(value);
                return;
            }

            hejfif = vswqqf.ymnhmm(7);
        }

        public vswong(vswood first, vswood second) : base(vswqqf.ymnhmo(1), vswqqf.ymnhmo(1), vswqqf.ymnhmo(1), vswqqf.ymnhmo(1))
        {
            hejfif = vswqqf.ymnhmm(7);
            hejfil = vswqqf.ymnhmo(16);
            includeNumber = vswqqf.ymnhmm(1) != 0;
            primary = first;
            secondary = second;
        }

        public vswong(vswood first, bool withNumber) : base(vswqqf.ymnhmo(1), vswqqf.ymnhmo(1), vswqqf.ymnhmo(1), vswqqf.ymnhmo(1))
        {
            hejfif = vswqqf.ymnhmm(7);
            hejfil = vswqqf.ymnhmo(16);
            primary = first;
            includeNumber = withNumber;
        }

        public bool wwllhj()
        {
            return includeNumber;
        }

        public void wwllhk(string value)
        {
            // The checks run in order and the first match sets kind; text that matches none falls
            // through to the last assignment.
            if (vswolu.eiokes(value, vswqqi.ymnhmw("", 61163)))
            {
                kind = vswqqf.ymnhmm(1);
                return;
            }

            if (vswolu.eiokes(value, vswqqi.ymnhmw("", 58983)))
            {
                kind = vswqqf.ymnhmm(6);
                return;
            }

            if (vswolu.eiokes(value, vswqqi.ymnhmw("", 63344)))
            {
                kind = vswqqf.ymnhmm(7);
                return;
            }

            kind = vswqqf.ymnhmm(0);
        }

        public vswood hendrg
        {
            get
            {
                return secondary;
            }
            set
            {
                secondary = value;
            }
        }

        public int hendrh
        {
            get
            {
                return kind;
            }
            set
            {
                kind = value;
            }
        }

        public vswood hendri
        {
            get
            {
                return primary;
            }
            set
            {
                primary = value;
            }
        }

        public int hendrj
        {
            // Write-only; number stays 0 until it is set, so hendrk shows 0 when includeNumber is
            // true and no number was given.
            set
            {
                number = value;
            }
        }

        public vswooc hendrk
        {
            get
            {
                // primary must be non-null here, since its members are read without a check; each
                // read of hendrk builds a new vswooc.
                vswooc result = new vswooc(primary.osrlgz);
                result.xdwerw((object)primary);
                if (includeNumber)
                {
                    result.eprryn(new vswomv(number.ToString(), primary.osrlgv));
                }

                if (secondary != null)
                {
                    result.eprryn(secondary);
                }

                result.hmrmny = kind;
                return result;
            }
        }
    }
}
