/*
 * Receives parser callbacks while bound to a ywnhqu context and keeps fifteen integer fields, a
 * label, a source string and a text buffer, each exposed through plain getters and setters. The
 * state field is taken from the context's syvvqf both in the constructor and in ugogly. ugoglt
 * appends each character it gets to text. ugoglv hands a token to ilynsv, calls the context's
 * syvvqu, forwards certain kinds on, and returns a result chosen by the context's syvvqa. ugoglz
 * clears text and every integer field but leaves label, source and state unchanged.
 */
namespace IronPdf.Extensions
{
    internal sealed class TokenStateHandler : ywnhrd
    {
        private int valueA;

        private int valueB;

        private int valueC;

        private int valueD;

        private int valueE;

        private string label = string.Empty;

        private ywnhqt state;

        private int valueF;

        private int valueG;

        private int valueH;

        private int valueI;

        private int valueJ;

        private int valueK;

        /// <summary>
        /// Starts at -1, and ugoglz resets it to -1 again, not to the ywnjqh.llstbb(0) value that
        /// the other integers get.
        /// </summary>
        private int valueL = -1;

        private int valueM;

        private string text = string.Empty;

        private int valueN;

        private int valueO;

        private string source = string.Empty;

        /// <summary>
        /// Passes a null context to the base constructor, so state keeps its default null until
        /// ugogly binds a context.
        /// </summary>
        public TokenStateHandler() : base((ywnhqu)null)
        {
        }

        public TokenStateHandler(ywnhqu context, string source) : base(context)
        {
            state = context.syvvqf();
            this.source = source;
        }

        public override bool ugogls()
        {
            return ywnjqh.llstbb(1) != 0;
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

        public int GetValueG()
        {
            return valueG;
        }

        public int GetValueF()
        {
            return valueF;
        }

        /// <summary>
        /// Reads valueG, the same field GetValueG returns, so both getters always agree.
        /// </summary>
        public int GetValueGCopy()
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

        public override bool ugoglt(int character)
        {
            // The cast keeps only the low 16 bits of character. The text keeps growing with each
            // call until ugoglz empties it.
            text += ((char)character).ToString();
            return ywnjqh.llstbb(1) != 0;
        }

        public override bool ugoglu()
        {
            return ywnjqh.llstbb(1) != 0;
        }

        public override bool ugoglv(ParsedToken token)
        {
            // ilynsv runs first, then the context's syvvqu, and only after both steps is the token
            // forwarded and the outcome read from syvvqa.
            this.ilynsv(token);
            this.lddasc.syvvqu();
            // Only tokens whose Kind equals ywnjqh.llstbb(6), llstbb(2) or llstbb(7) reach
            // repdxd.pdkayx. Every other kind skips that call.
            if (token.Kind == ywnjqh.llstbb(6) || token.Kind == ywnjqh.llstbb(2) || token.Kind == ywnjqh.llstbb(7))
            {
                this.lddasc.syvvqk().repdxd.pdkayx(token);
            }
            // The context results 0, 1 and 2 all return the llstbb(1) test. Any other result
            // returns the llstbb(0) test.
            switch (this.lddasc.syvvqa())
            {
                case 0:
                    return ywnjqh.llstbb(1) != 0;
                case 1:
                    return ywnjqh.llstbb(1) != 0;
                case 2:
                    return ywnjqh.llstbb(1) != 0;
                default:
                    return ywnjqh.llstbb(0) != 0;
            }
        }

        public override bool ugoglw()
        {
            return ywnjqh.llstbb(1) != 0;
        }

        public override bool ugoglx()
        {
            return ywnjqh.llstbb(0) != 0;
        }

        public void SetValueA(int value)
        {
            valueA = value;
        }

        /// <summary>
        /// Returns the value just stored, so a caller can assign and use it in one expression.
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

        /// <summary>
        /// Like SetValueB, returns the newly stored value.
        /// </summary>
        public int SetValueF(int value)
        {
            return valueF = value;
        }

        /// <summary>
        /// Writes valueG, the same field SetValueG writes, so the last call of either setter wins.
        /// </summary>
        public void SetValueGCopy(int value)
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

        public override void ugogly(ywnhqu context)
        {
            // Replaces the context and fetches state from it again, so state always comes from the
            // context that is currently bound.
            lddasc = context;
            state = context.syvvqf();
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

        public override void ugoglz()
        {
            // Runs as a reset between uses. It sets all fifteen integer fields and empties text,
            // but the label and source values set earlier survive it.
            this.text = string.Empty;
            valueN = ywnjqh.llstbb(0);
            valueL = -1;
            valueI = ywnjqh.llstbb(0);
            valueH = ywnjqh.llstbb(0);
            valueE = ywnjqh.llstbb(0);
            valueC = ywnjqh.llstbb(0);
            valueB = ywnjqh.llstbb(0);
            valueM = ywnjqh.llstbb(0);
            valueJ = ywnjqh.llstbb(0);
            valueD = ywnjqh.llstbb(0);
            valueA = ywnjqh.llstbb(0);
            valueG = ywnjqh.llstbb(0);
            valueK = ywnjqh.llstbb(0);
            valueF = ywnjqh.llstbb(0);
            valueO = ywnjqh.llstbb(0);
        }

        public void SetSource(string value)
        {
            source = value;
        }
    }
}
