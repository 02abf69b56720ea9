/*
 * Holds fifteen integer values, a label, a name and a character buffer, each integer readable and
 * writable through its own get and set methods, and answers the callbacks declared by pwwdwy.
 * Characters passed to xqngdf(int) collect in the buffer. Tokens passed to xqngdh go to the base
 * first, then to the parser, and the parser's state chooses the result. The parser in the base
 * field vwfbvi, and the context taken from it, come from the two-argument constructor or from
 * xqngdk. xqngdl puts the integers and the buffer back to their starting values.
 */
namespace IronPdf.Extensions
{
    internal class pwwdxh : pwwdwy
    {
        private int valueB;
        private int valueC;
        private int valueD;
        private int valueE;
        private int valueF;
        /// <summary>
        /// Taken from parser.yle(). It stays unset after the parameterless constructor until xqngdk
        /// is called.
        /// </summary>
        private pwwdwo context;
        private int valueG;
        private int valueH;
        private int valueI;
        private int valueJ;
        private int valueK;
        private int valueL;
        private int valueN;
        private int valueP;
        private int valueQ;
        private string label = string.Empty;
        /// <summary>
        /// Starts at -1 rather than zero, and xqngdl puts it back to -1, so xqngdq returns -1 until
        /// xqngdo sets a value.
        /// </summary>
        private int valueM = -1;
        /// <summary>
        /// Grows by one character for each xqngdf(int) call and is emptied only by xqngdl.
        /// </summary>
        private string buffer = string.Empty;
        private string name = string.Empty;


        /// <summary>
        /// Gives the base no parser and leaves context unset; xqngdk can supply both later.
        /// </summary>
        public pwwdxh() : base(null)
        {
        }

        public pwwdxh(pwwdwp parser, string name) : base(parser)
        {
            context = parser.yle();
            this.name = name;
        }

         


        public override bool xqngde()
        {

            return pwweyq.fcnweh(1) != 0;
        }






        public void yme()
        {
        }




        public int ymf()
        {
            return valueB;
        }



        public int xqngdf()
        {
            return valueC;
        }




        public int ymg()
        {
            return valueD;
        }


        public int xqngdh()
        {
            return valueE;
        }




        public int ymh()
        {
            return valueF;
        }




        public int ymi()
        {
            return valueH;
        }





        public int xqngdk()
        {
            return valueG;
        }


        public int ymj()
        {
            return valueH;
        }



        public int xqngdm()
        {
            return valueI;
        }




        public int xqngdn()
        {
            return valueJ;
        }



        public int xqngdo()
        {
            return valueK;
        }


        public int xqngdp()
        {
            return valueL;
        }

        public int xqngdq()
        {
            return valueM;
        }





        public int xqngdr()
        {
            return valueN;
        }


        public int xqngds()
        {
            return valueP;
        }





        public int xqngdt()
        {
            return valueQ;
        }



        public override bool xqngdf(int character)
        {
            // The cast keeps only the low 16 bits of the int, so 65 appends "A"; repeated calls
            // append in call order.
            buffer += ((char) (character)).ToString();
            return pwweyq.fcnweh(1) != 0;
        }



        public override bool xqngdg()
        {
            return pwweyq.fcnweh(1) != 0;
        }





        public override bool xqngdh(pwwdxj token)
        {
            // The base handles the token first, then the parser's ylm runs, and only after that
            // can the token be passed on.
            xamyms(token);
            vwfbvi.ylm();
            // Only tokens whose rsatfr equals one of three pwweyq.fcnweh values are handed to
            // hoicat on the parser's ylh result; other tokens are not passed on here.
            if ((token.rsatfr == pwweyq.fcnweh(5)) || (token.rsatfr == pwweyq.fcnweh(2)) || (token.rsatfr == pwweyq.fcnweh(6)))
            {
                vwfbvi.ylh().hoicat.hoyvjf(token);
            }
            // Parser states 0, 1 and 2 give the same result as xqngde(); any other state gives the
            // fcnweh(0) comparison instead.
            switch (vwfbvi.yla())
            {
                case 0:
                    return pwweyq.fcnweh(1) != 0;
                case 1:
                    return pwweyq.fcnweh(1) != 0;
                case 2:
                    return pwweyq.fcnweh(1) != 0;
                default:
                    return pwweyq.fcnweh(0) != 0;
            }
        }



        public override bool xqngdi()
        {
            return pwweyq.fcnweh(1) != 0;
        }



        public override bool xqngdj()
        {
            return pwweyq.fcnweh(0) != 0;
        }




        public void xqngde(int value)
        {
            valueB = value;
        }




        /// <summary>
        /// Stores the value and returns it, so a caller can set it and use it in one expression.
        /// </summary>
        public int ymm(int value)
        {
            valueC = value;
            return valueC;
        }




        public void ymk(int value)
        {
            valueD = value;
        }




        public void xqngdg(int value)
        {
            valueE = value;
        }




        public void xqngde(string value)
        {
            label = value;
        }




        public void xqngdh(int value)
        {
            valueF = value;
        }



        public void xqngdi(int value)
        {
            valueH = value;
        }



        /// <summary>
        /// Stores the value and returns it, the same pattern as ymm.
        /// </summary>
        public int yml(int value)
        {
            valueG = value;
            return valueG;
        }




        public void xqngdj(int value)
        {
            valueH = value;
        }

        public void xqngdk(int value)
        {
            valueI = value;
        }

        public void xqngdl(int value)
        {
            valueJ = value;
        }

        public void xqngdm(int value)
        {
            valueK = value;
        }

        public void xqngdn(int value)
        {
            valueL = value;
        }

        public void xqngdo(int value)
        {
            valueM = value;
        }

        /// <summary>
        /// Replaces the base parser field and reloads context from the new parser, so the two stay
        /// matched.
        /// </summary>
        public override void xqngdk(pwwdwp parser)
        {
            vwfbvi = parser;
            context = parser.yle();
        }

        public void xqngdp(int value)
        {
            valueN = value;
        }

        public void xqngdq(int value)
        {
            valueP = value;
        }

        public void xqngdr(int value)
        {
            valueQ = value;
        }



        /// <summary>
        /// Sets every integer to pwweyq.fcnweh(0) except valueM, which goes back to -1, and empties
        /// the buffer; label and name keep their values.
        /// </summary>
        public override void xqngdl()
        {
            buffer = string.Empty;
            valueH = pwweyq.fcnweh(0);
            valueN = pwweyq.fcnweh(0);
            valueG = pwweyq.fcnweh(0);
            valueK = pwweyq.fcnweh(0);
            valueI = pwweyq.fcnweh(0);
            valueE = pwweyq.fcnweh(0);
            valueC = pwweyq.fcnweh(0);
            valueB = pwweyq.fcnweh(0);
            valueM = -1;
            valueL = pwweyq.fcnweh(0);
            valueF = pwweyq.fcnweh(0);
            valueP = pwweyq.fcnweh(0);
            valueJ = pwweyq.fcnweh(0);
            valueD = pwweyq.fcnweh(0);
            valueQ = pwweyq.fcnweh(0);
        }




        public void xqngdf(string value)
        {
            name = value;
        }

    }

}
