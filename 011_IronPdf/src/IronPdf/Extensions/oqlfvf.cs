/*
 * Holds integer settings, an index, a name, a label and a character buffer for one handler bound
 * to an owner, with a getter and a setter for each value. A setter and the getter that reads the
 * same field often have different names, so pair them by field rather than by name. yyvfyo appends
 * characters to the buffer. yyvfyq passes tokens to the owner and returns a continue flag. yyvfyu
 * clears the values for reuse, and yyvfyt rebinds the owner and refreshes the cached context.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqlfvf : oqlfuw
    {
        private int value1;
        private int value2;
        private int value3;
        private int value4;
        private int value5;
        private oqlfum context;
        private int value6;
        private int value7;
        private int value8;
        private int value9;
        private int value10;
        private int value11;
        private int value12;
        private int value13;
        private int value14;
        private int value15;
        private string label = string.Empty;
        /// <summary>
        /// index uses -1 as its unset value; the constructors leave it at -1 and yyvfyu puts it
        /// back.
        /// </summary>
        private int index = -1;
        private string buffer = string.Empty;
        private string name = string.Empty;

        /// <summary>
        /// Passes a null owner to the base, so context stays null until yyvfyt binds an owner.
        /// </summary>
        public oqlfvf() : base((oqlfun)null)
        {
        }
        /// <summary>
        /// owner must not be null, because its pwncoz result is cached as context at once; a null
        /// owner throws a NullReferenceException here.
        /// </summary>
        public oqlfvf(oqlfun owner, string name) : base(owner)
        {
            context = owner.pwncoz();

            this.name = name;
        }

        public override bool yyvfyn()
        {
            return true;
        }

        /// <summary>
        /// This parameterless overload does nothing; the int overload of gdxavi writes value1 and
        /// the string overload writes label.
        /// </summary>
        public void gdxavi()
        {
        }


        /// <summary>
        /// Returns value1, which gdxavi(int) writes.
        /// </summary>
        public int auzu()
        {
            return value1;
        }

        /// <summary>
        /// Returns value2, which auzv writes; gdxavj(int) writes value3 instead.
        /// </summary>
        public int gdxavj()
        {
            return value2;
        }

        public int gdxavk()
        {
            return value3;
        }

        public int gdxavl()
        {
            return value4;
        }

        public int gdxavm()
        {
            return value5;
        }
        /// <summary>
        /// Returns value15, the setting gdxavm stores; value6 is returned by gdxavo.
        /// </summary>
        public int gdxavn()
        {
            return value15;
        }
        public int gdxavo()
        {
            return value6;
        }


        public int gdxavp()
        {
            return value7;
        }

        public int gdxavq()
        {
            return value8;
        }

        public int gdxavr()
        {
            return value9;
        }

        public int gdxavs()
        {
            return value10;
        }

        public int gdxavt()
        {
            return value11;
        }

        public int gdxavu()
        {
            return index;
        }

        public int gdxavv()
        {
            return value12;
        }

        public int gdxavw()
        {
            return value13;
        }

        public int gdxavx()
        {
            return value14;
        }


        /// <summary>
        /// The int is cast to char, so it should be a UTF-16 code unit; for example 65 appends "A".
        /// The call always reports success.
        /// </summary>
        public override bool yyvfyo(int character)
        {
            buffer += ((char)character).ToString();
            return true;
        }

        public override bool yyvfyp()
        {
            return true;
        }

        /// <summary>
        /// A token whose qbvdnz is 2, 13 or 3 is also handed to the owner's eucfjl sink. The return
        /// value then depends only on the owner's pwncou state: true for 0, 1 or 2, and false for
        /// anything else, such as 5.
        /// </summary>
        public override bool yyvfyq(oqlfvh token)
        {
            bool lm;
            svreqr(token);
            if (token.qbvdnz == 2 || token.qbvdnz == 13 || token.qbvdnz == 3)
            {
                mxngkw.pwncpe().eucfjl.bokjpk(token);
            }
            switch (mxngkw.pwncou())
            {
                case 0:
                    lm = true;
                    break;
                case 1:
                    lm = true;
                    break;
                case 2:
                    lm = true;
                    break;
                default:
                    lm = false;
                    break;
            }
            return lm;
        }

        public override bool yyvfyr()
        {
            return true;
        }

        public override bool yyvfys()
        {
            return false;
        }



        public void gdxavi(int value)
        {
            value1 = value;
        }

        /// <summary>
        /// Unlike most setters here, it returns the stored value, so auzv(4) yields 4.
        /// </summary>
        public int auzv(int value)
        {
            value2 = value;
            return value2;
        }

        public void gdxavj(int value)
        {
            value3 = value;
        }

        public void gdxavk(int value)
        {
            value4 = value;
        }

        public void gdxavi(string value)
        {
            label = value;
        }

        public void gdxavl(int value)
        {
            value5 = value;
        }

        /// <summary>
        /// Writes value15, the setting gdxavn returns.
        /// </summary>
        public void gdxavm(int value)
        {
            value15 = value;
        }

        public int auzw(int value)
        {
            value6 = value;
            return value6;
        }

        public void gdxavn(int value)
        {
            value7 = value;
        }

        public void gdxavo(int value)
        {
            value8 = value;
        }

        public void gdxavp(int value)
        {
            value9 = value;
        }

        public void gdxavq(int value)
        {
            value10 = value;
        }

        public void gdxavr(int value)
        {
            value11 = value;
        }

        public void gdxavs(int value)
        {
            index = value;
        }

        /// <summary>
        /// mxngkw is assigned before context is refreshed, so after this call both follow the new
        /// owner.
        /// </summary>
        public override void yyvfyt(oqlfun owner)
        {
            mxngkw = owner;
            context = owner.pwncoz();
        }

        public void gdxavt(int value)
        {
            value12 = value;
        }

        public void gdxavu(int value)
        {
            value13 = value;
        }

        public void gdxavv(int value)
        {
            value14 = value;
        }


        /// <summary>
        /// The label and name are left as they are; the index goes back to -1, not 0.
        /// </summary>
        public override void yyvfyu()
        {
            // Emptying buffer makes later yyvfyo calls start a fresh string.
            buffer = "";
            value13 = 0;
            value7 = 0;
            value5 = 0;
            value2 = 0;
            value8 = 0;
            value4 = 0;
            value11 = 0;
            value3 = 0;
            index = -1;
            value10 = 0;
            value1 = 0;
            value6 = 0;
            value12 = 0;
            value15 = 0;
            value9 = 0;
            value14 = 0;
        }

        public void gdxavj(string value)
        {
            name = value;
        }
    }
}
