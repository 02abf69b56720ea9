/*
 * ubeobv is a ubeobm handler that holds a ubeobd reader and a snapshot of that reader's ylj()
 * state. It gathers single characters into collectedText and stores fifteen integer values behind
 * getter and setter pairs. Tokens arrive as ubeobx objects through yopgbt, which hands each to
 * qcmrff, calls ylr on the reader, and passes tokens of three kinds to ylm().kfsdgk.cwmlbf. yopgbt
 * then picks its result from the reader's ylf() value. yopgbw swaps in a new reader, and yopgbx
 * resets the collected text and the integer values.
 */
namespace IronPdf.Extensions
{
    internal class ubeobv : ubeobm
    {
        private int value1;
        private int value2;
        private int value3;
        private int value4;
        private int value5;
        /// <summary>
        /// Taken from reader.ylj() in the two-argument constructor and again in yopgbw, so it
        /// follows whichever reader was supplied last.
        /// </summary>
        private ubeobc readerState;
        private int value6;
        private int value7;
        private int value8;
        private int value9;
        private int value10;
        private int value11;
        private int value12;
        private int value13;
        private int value14;
        private string textValue = string.Empty;
        /// <summary>
        /// Starts at -1 rather than the int default, and yopgbx restores -1, while the other
        /// integer fields are reset from ubepde.sqfaer(0).
        /// </summary>
        private int value15 = -1;
        /// <summary>
        /// Grows by one character per yopgbr call and is emptied only by yopgbx.
        /// </summary>
        private string collectedText = string.Empty;
        private string sourceText = string.Empty;
        /// <summary>
        /// Passes a null reader to the base constructor, and readerState keeps its default until
        /// yopgbw supplies a reader.
        /// </summary>
        public ubeobv() : base((ubeobd)null)
        {
        }
        public ubeobv(ubeobd reader, string source) : base(reader)
        {
            // reader must be non-null here, because ylj() is called on it directly.
            this.readerState = reader.ylj();
            this.sourceText = source;
        }
        public override bool yopgbq()
        {
            return ubepde.sqfaer(1) != 0;
        }
        public void igqkrm()
        {
        }
        public int ymj()
        {
            return this.value1;
        }
        public int igqkrn()
        {
            return this.value2;
        }
        public int igqkro()
        {
            return this.value3;
        }
        public int igqkrp()
        {
            return this.value4;
        }
        public int igqkrq()
        {
            return this.value5;
        }
        public int igqkrr()
        {
            return this.value7;
        }
        public int igqkrs()
        {
            return this.value6;
        }
        public int igqkrt()
        {
            return this.value7;
        }
        public int igqkru()
        {
            return this.value8;
        }
        public int igqkrv()
        {
            return this.value9;
        }
        public int igqkrw()
        {
            return this.value10;
        }
        public int igqkrx()
        {
            return this.value11;
        }
        public int igqkry()
        {
            return this.value15;
        }
        public int igqkrz()
        {
            return this.value12;
        }
        public int igqksa()
        {
            return this.value13;
        }
        public int igqksb()
        {
            return this.value14;
        }
        /// <summary>
        /// The int is cast to one UTF-16 char, which keeps only its low 16 bits, so 0x1F600 is
        /// appended as 0xF600 rather than as a surrogate pair.
        /// </summary>
        public override bool yopgbr(int character)
        {
            this.collectedText += ((char) character).ToString();
            return ubepde.sqfaer(1) != 0;
        }
        public override bool yopgbs()
        {
            return ubepde.sqfaer(1) != 0;
        }
        public override bool yopgbt(ubeobx token)
        {
            // The token goes to qcmrff and ylr runs on the reader before the kind check, so ylf()
            // is read after both calls.
            this.qcmrff(token);
            this.qorfll.ylr();
            // Only tokens whose tcigxq equals ubepde.sqfaer(2), (3) or (6) reach cwmlbf, and a new
            // ubeobx starts with tcigxq at -1.
            if (token.tcigxq == ubepde.sqfaer(2) || token.tcigxq == ubepde.sqfaer(3) || token.tcigxq == ubepde.sqfaer(6))
            {
                this.qorfll.ylm().kfsdgk.cwmlbf(token);
            }
            // ylf() values 0, 1 and 2 share the sqfaer(1) result, and any other value, negatives
            // included, gives the sqfaer(0) result.
            switch (this.qorfll.ylf())
            {
                case 0:
                case 1:
                case 2:
                    return ubepde.sqfaer(1) != 0;
                default:
                    return ubepde.sqfaer(0) != 0;
            }
        }
        public override bool yopgbu()
        {
            return ubepde.sqfaer(1) != 0;
        }
        public override bool yopgbv()
        {
            return ubepde.sqfaer(0) != 0;
        }
        public void igqkrm(int value)
        {
            this.value1 = value;
        }
        /// <summary>
        /// Unlike the void setters, ymk returns the stored value so it can sit inside an
        /// expression, and yml does the same for value6.
        /// </summary>
        public int ymk(int value)
        {
            this.value2 = value;
            return this.value2;
        }
        public void igqkrn(int value)
        {
            this.value3 = value;
        }
        public void igqkro(int value)
        {
            this.value4 = value;
        }
        public void igqkrm(string value)
        {
            this.textValue = value;
        }
        public void igqkrp(int value)
        {
            this.value5 = value;
        }
        public void igqkrq(int value)
        {
            this.value7 = value;
        }
        public int yml(int value)
        {
            this.value6 = value;
            return this.value6;
        }
        public void igqkrr(int value)
        {
            this.value7 = value;
        }
        public void igqkrs(int value)
        {
            this.value8 = value;
        }
        public void igqkrt(int value)
        {
            this.value9 = value;
        }
        public void igqkru(int value)
        {
            this.value10 = value;
        }
        public void igqkrv(int value)
        {
            this.value11 = value;
        }
        public void igqkrw(int value)
        {
            this.value15 = value;
        }
        /// <summary>
        /// Replaces qorfll and re-reads readerState from the new reader, but leaves collectedText
        /// and the integer values as they are.
        /// </summary>
        public override void yopgbw(ubeobd reader)
        {
            this.qorfll = reader;
            this.readerState = reader.ylj();
        }
        public void igqkrx(int value)
        {
            this.value12 = value;
        }
        public void igqkry(int value)
        {
            this.value13 = value;
        }
        public void igqkrz(int value)
        {
            this.value14 = value;
        }
        /// <summary>
        /// Resets all fifteen integer fields and empties collectedText, while textValue and
        /// sourceText keep their values.
        /// </summary>
        public override void yopgbx()
        {
            this.collectedText = string.Empty;
            this.value10 = ubepde.sqfaer(0);
            this.value13 = ubepde.sqfaer(0);
            this.value8 = ubepde.sqfaer(0);
            this.value5 = ubepde.sqfaer(0);
            this.value15 = -1;
            this.value6 = ubepde.sqfaer(0);
            this.value9 = ubepde.sqfaer(0);
            this.value4 = ubepde.sqfaer(0);
            this.value2 = ubepde.sqfaer(0);
            this.value11 = ubepde.sqfaer(0);
            this.value12 = ubepde.sqfaer(0);
            this.value7 = ubepde.sqfaer(0);
            this.value3 = ubepde.sqfaer(0);
            this.value1 = ubepde.sqfaer(0);
            this.value14 = ubepde.sqfaer(0);
        }
        public void igqkrn(string value)
        {
            this.sourceText = value;
        }
    }
    internal class ubeobx
    {
        public bool tcigxr;
        public int uctpwg()
        {
            // Parses the magnitude first and negates it afterwards when tcigxs is set, so "42"
            // with tcigxs set gives -42, but "2147483648" fails in int.Parse even though its
            // negation would fit.
            int result = int.Parse(this.tcigxv);
            if (this.tcigxs)
            {
                result = -result;
            }
            return result;
        }
        public long ymm()
        {
            // Uses the same sign scheme with long, for magnitudes past the int range such as
            // "3000000000".
            long result = long.Parse(this.tcigxv);
            if (this.tcigxs)
            {
                result = -result;
            }
            return result;
        }
        public override string ToString()
        {
            // Joins tcigxw, tcigxp, the number part only when tcigxr is set, then tcigxy, so "a",
            // "b", tcigxr false and "c" give "abc".
            string result = this.tcigxw + this.tcigxp;
            if (this.tcigxr)
            {
                if (this.tcigxs)
                {
                    // The text from ubepdf.movqyv is added only next to tcigxv, so tcigxs has no
                    // effect on the output when tcigxr is false.
                    result += ubepdf.movqyv("", 62213);
                }
                result += this.tcigxv;
            }
            result += this.tcigxy;
            return result;
        }
        public string tcigxp = string.Empty;
        public int tcigxq = -1;
        public string tcigxv = string.Empty;
        public string tcigxw = string.Empty;
        public string tcigxx = string.Empty;
        public string tcigxy = string.Empty;
        public bool tcigxs;
        public bool tcigxt;
        public bool tcigxu;
        public ubeobx()
        {
        }
    }
}
