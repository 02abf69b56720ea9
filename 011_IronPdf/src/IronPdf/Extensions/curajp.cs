/*
 * Stores integer and string settings and overrides several callbacks of curajg. Setter methods
 * write the fields and getter methods read them back. value12 starts at -1 and the strings start
 * empty. ylqcnv adds each incoming character to collectedChars. ylqcnx passes a token to the base,
 * forwards tokens with three specific ilbhgw values to an object reached through the owner, and
 * then picks its return value from the owner's ylkpdh result.
 */
namespace IronPdf.Extensions
{
    internal sealed class curajp : curajg
    {
        private int value01;
        private int value02;
        private int value03;
        private int value04;
        private int value05;
        /// <summary>
        /// Obtained from the owner's ylkpdm. It stays null after the parameterless constructor
        /// until ylqcoa runs.
        /// </summary>
        private curaiw context;
        private int value06;
        private int value07;
        private int value08;
        private int value09;
        private int value10;
        private int value11;
        private int value13;
        private int value14;
        private int value15;
        private string text = string.Empty;
        /// <summary>
        /// Starts at -1 rather than 0, so hbklbv reports -1 until hbklcm sets it.
        /// </summary>
        private int value12 = -1;
        private string collectedChars = string.Empty;
        private string name = string.Empty;

        /// <summary>
        /// Gives the base a null owner and leaves context and name at their defaults; ylqcoa
        /// attaches an owner afterwards.
        /// </summary>
        public curajp() : base((curaix)null)
        {
        }

        /// <summary>
        /// Calls owner.ylkpdm immediately, so a null owner throws a NullReferenceException here.
        /// </summary>
        public curajp(curaix owner, string name) : base(owner)
        {
            context = owner.ylkpdm();
            this.name = name;
        }

        public override bool ylqcnu()
        {
            return curcik.emplcv(1) != 0;
        }

        public void hbklbi()
        {
        }

        public int hbklbj()
        {
            return value01;
        }

        public int hbklbk()
        {
            return value02;
        }

        public int hbklbl()
        {
            return value03;
        }

        public int hbklbm()
        {
            return value04;
        }

        public int hbklbn()
        {
            return value05;
        }

        public int hbklbo()
        {
            return value07;
        }

        public int hbklbp()
        {
            return value06;
        }

        public int hbklbq()
        {
            return value07;
        }

        public int hbklbr()
        {
            return value08;
        }

        public int hbklbs()
        {
            return value09;
        }

        public int hbklbt()
        {
            return value10;
        }

        public int hbklbu()
        {
            return value11;
        }

        public int hbklbv()
        {
            return value12;
        }

        public int hbklbw()
        {
            return value13;
        }

        public int hbklbx()
        {
            return value14;
        }

        public int hbklby()
        {
            return value15;
        }

        public override bool ylqcnv(int character)
        {
            // The int is narrowed to one UTF-16 char, so values above 0xFFFF lose their high bits.
            // Each call builds a new string.
            collectedChars += ((char)character).ToString();
            return curcik.emplcv(1) != 0;
        }

        public override bool ylqcnw()
        {
            return curcik.emplcv(1) != 0;
        }

        public override bool ylqcnx(curajr token)
        {
            // The base handles the token first, before its ilbhgw value and the owner state are
            // checked.
            xvajlq(token);
            // ilbhgw is -1 on a newly built curajr. Only tokens whose ilbhgw matches
            // curcik.emplcv(3), (14) or (4) reach kdwkpo.
            if (token.ilbhgw == curcik.emplcv(3) || token.ilbhgw == curcik.emplcv(14) || token.ilbhgw == curcik.emplcv(4))
            {
                giskhy.ylkpdr().wxlaiu.kdwkpo(token);
            }
            // Owner states 0, 1 and 2 share one result, and every other state, including negative
            // ones, gets the other. For example, a ylkpdh of 5 returns curcik.emplcv(0) != 0.
            switch (giskhy.ylkpdh())
            {
                case 0:
                case 1:
                case 2:
                    return curcik.emplcv(1) != 0;
                default:
                    return curcik.emplcv(0) != 0;
            }
        }

        public override bool ylqcny()
        {
            return curcik.emplcv(1) != 0;
        }

        public override bool ylqcnz()
        {
            return curcik.emplcv(0) != 0;
        }

        public void hbklbz(int value)
        {
            value01 = value;
        }

        /// <summary>
        /// Unlike most setters it returns the stored value, so callers can assign and use it in one
        /// expression. hbklcg does the same for value06.
        /// </summary>
        public int hbklca(int value)
        {
            value02 = value;
            return value02;
        }

        public void hbklcb(int value)
        {
            value03 = value;
        }

        public void hbklcc(int value)
        {
            value04 = value;
        }

        public void hbklcd(string value)
        {
            text = value;
        }

        public void hbklce(int value)
        {
            value05 = value;
        }

        public void hbklcf(int value)
        {
            value07 = value;
        }

        public int hbklcg(int value)
        {
            value06 = value;
            return value06;
        }

        public void hbklch(int value)
        {
            value07 = value;
        }

        public void hbklci(int value)
        {
            value08 = value;
        }

        public void hbklcj(int value)
        {
            value09 = value;
        }

        public void hbklck(int value)
        {
            value10 = value;
        }

        public void hbklcl(int value)
        {
            value11 = value;
        }

        public void hbklcm(int value)
        {
            value12 = value;
        }

        public override void ylqcoa(curaix owner)
        {
            // giskhy is assigned before ylkpdm is called, so a null owner leaves giskhy null and
            // then throws. Otherwise context is refreshed from the same owner.
            giskhy = owner;
            context = owner.ylkpdm();
        }

        public void hbklcn(int value)
        {
            value13 = value;
        }

        public void hbklco(int value)
        {
            value14 = value;
        }

        public void hbklcp(int value)
        {
            value15 = value;
        }

        public void hbklcq(string value)
        {
            name = value;
        }
    }
}
