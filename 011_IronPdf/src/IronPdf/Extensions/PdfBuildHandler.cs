/*
 * Handler built on ctcqrb that records fifteen integer values, a label, a name and a character
 * buffer while its overridden callbacks are driven. Callers fill and read the integers through the
 * paired Set and Get methods. xvvfvj grows the buffer one character at a time, xvvfvl forwards
 * selected tokens to the shared context, and xvvfvp clears the buffer and integers for the next
 * use. The context reference and the state read from it are kept together: both the two-argument
 * constructor and xvvfvo take state from the context's dxsbfj result.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfBuildHandler : ctcqrb
    {
        /// <summary>
        /// Counters valueA through valueO start at the int default of zero, except valueL, which
        /// has its own initializer.
        /// </summary>
        private int valueA;

        private int valueB;

        private int valueC;

        private int valueD;

        private int valueE;

        /// <summary>
        /// Result of the context's dxsbfj call, refreshed whenever xvvfvo swaps the context so that
        /// it matches the context last supplied.
        /// </summary>
        private ctcqqr state;

        private int valueF;

        private int valueG;

        private int valueH;

        private int valueI;

        private int valueJ;

        private int valueK;

        private string label = string.Empty;

        /// <summary>
        /// Starts at -1 rather than zero, and xvvfvp restores this literal -1 instead of the
        /// ctcrst.rxbajm(0) value it uses for the other counters.
        /// </summary>
        private int valueL = -1;

        /// <summary>
        /// Characters collected by xvvfvj; xvvfvp empties it.
        /// </summary>
        private string buffer = string.Empty;

        private int valueM;

        private int valueN;

        private int valueO;

        private string name = string.Empty;

        /// <summary>
        /// This form passes a null context to the base and leaves state and name at their field
        /// defaults; xvvfvo can supply a context later.
        /// </summary>
        public PdfBuildHandler() : base(null)
        {
        }

        public PdfBuildHandler(ctcqqs context, string name) : base(context)
        {
            state = context.dxsbfj();
            this.name = name;
        }

        public override bool xvvfvi()
        {
            return ctcrst.rxbajm(1) != 0;
        }

        public void Prepare()
        {
        }

        public int GetValueA()
        {
            return valueA;
        }

        public int GetValueB()
        {
            return valueB;
        }

        public int GetValueC()
        {
            return valueC;
        }

        public int GetValueD()
        {
            return valueD;
        }

        public int GetValueE()
        {
            return valueE;
        }

        /// <summary>
        /// GetValueG and GetValueGAlt both read valueG, and valueF is reached only through
        /// GetValueF.
        /// </summary>
        public int GetValueG()
        {
            return valueG;
        }

        public int GetValueF()
        {
            return valueF;
        }

        public int GetValueGAlt()
        {
            return valueG;
        }

        public int GetValueH()
        {
            return valueH;
        }

        public int GetValueI()
        {
            return valueI;
        }

        public int GetValueJ()
        {
            return valueJ;
        }

        public int GetValueK()
        {
            return valueK;
        }

        public int GetValueL()
        {
            return valueL;
        }

        public int GetValueM()
        {
            return valueM;
        }

        public int GetValueN()
        {
            return valueN;
        }

        public int GetValueO()
        {
            return valueO;
        }

        public override bool xvvfvj(int character)
        {
            // The cast to char keeps only the low 16 bits of the code, so 65 appends "A"; each
            // call builds a new string.
            buffer = buffer + ((char) character).ToString();
            return ctcrst.rxbajm(1) != 0;
        }

        public override bool xvvfvk()
        {
            return ctcrst.rxbajm(1) != 0;
        }

        public override bool xvvfvl(Token token)
        {
            skptql(token);
            // The context's dxsbfy call runs before the Kind check and the dxsbfe read, so both of
            // those see the context as it is after that call.
            upekbl.dxsbfy();
            // Only tokens whose Kind equals ctcrst.rxbajm(5), (2) or (6) are passed to cmyvii on
            // the uyyrbo member of the context's dxsbfo result; any other token goes no further
            // here.
            if (token.Kind == ctcrst.rxbajm(5) || token.Kind == ctcrst.rxbajm(2) || token.Kind == ctcrst.rxbajm(6))
            {
                upekbl.dxsbfo().uyyrbo.cmyvii(token);
            }
            // The result depends on the context's dxsbfe value: 0, 1 and 2 give ctcrst.rxbajm(1)
            // != 0, and any other value gives ctcrst.rxbajm(0) != 0.
            switch (upekbl.dxsbfe())
            {
                case 0:
                case 1:
                case 2:
                    return ctcrst.rxbajm(1) != 0;
                default:
                    return ctcrst.rxbajm(0) != 0;
            }
        }

        public override bool xvvfvm()
        {
            return ctcrst.rxbajm(1) != 0;
        }

        public override bool xvvfvn()
        {
            return ctcrst.rxbajm(0) != 0;
        }

        public void SetValueA(int value)
        {
            valueA = value;
        }

        /// <summary>
        /// This setter and SetValueF return the value just stored, so the call can be used inside
        /// an expression.
        /// </summary>
        public int SetValueB(int value)
        {
            return valueB = value;
        }

        public void SetValueC(int value)
        {
            valueC = value;
        }

        public void SetValueD(int value)
        {
            valueD = value;
        }

        public void SetLabel(string value)
        {
            label = value;
        }

        public void SetValueE(int value)
        {
            valueE = value;
        }

        public void SetValueG(int value)
        {
            valueG = value;
        }

        public int SetValueF(int value)
        {
            return valueF = value;
        }

        public void SetValueGAlt(int value)
        {
            valueG = value;
        }

        public void SetValueH(int value)
        {
            valueH = value;
        }

        public void SetValueI(int value)
        {
            valueI = value;
        }

        public void SetValueJ(int value)
        {
            valueJ = value;
        }

        public void SetValueK(int value)
        {
            valueK = value;
        }

        public void SetValueL(int value)
        {
            valueL = value;
        }

        /// <summary>
        /// Rebinds the handler to a new context and re-reads state from it, which keeps upekbl and
        /// state paired.
        /// </summary>
        public override void xvvfvo(ctcqqs context)
        {
            upekbl = context;
            state = context.dxsbfj();
        }

        public void SetValueM(int value)
        {
            valueM = value;
        }

        public void SetValueN(int value)
        {
            valueN = value;
        }

        public void SetValueO(int value)
        {
            valueO = value;
        }

        /// <summary>
        /// Clears the buffer and resets all fifteen counters for reuse, but leaves label and name
        /// unchanged.
        /// </summary>
        public override void xvvfvp()
        {
            buffer = string.Empty;
            valueA = ctcrst.rxbajm(0);
            valueB = ctcrst.rxbajm(0);
            valueC = ctcrst.rxbajm(0);
            valueD = ctcrst.rxbajm(0);
            valueE = ctcrst.rxbajm(0);
            valueF = ctcrst.rxbajm(0);
            valueG = ctcrst.rxbajm(0);
            valueH = ctcrst.rxbajm(0);
            valueI = ctcrst.rxbajm(0);
            valueJ = ctcrst.rxbajm(0);
            valueK = ctcrst.rxbajm(0);
            valueL = -1;
            valueM = ctcrst.rxbajm(0);
            valueN = ctcrst.rxbajm(0);
            valueO = ctcrst.rxbajm(0);
        }

        public void SetName(string value)
        {
            name = value;
        }
    }
}
