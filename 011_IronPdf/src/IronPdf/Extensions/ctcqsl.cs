/*
 * Holds one settings record for a ctcqsj: a set of flags, a level, a numeric mode and an optional
 * key string. The key acts as a gate, because changing the key, setting it together with a mode,
 * or clearing it only works when the caller passes a value whose ctcqsq.tcvtnx form equals the
 * stored key. The mode accepts only the values 1, 2, 4 or 8, plus 0 while a key is present.
 * GetModeCode turns the mode into the code exposed as an int or as ASCII-style bytes.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcqsl
    {
        private bool firstFlag;
        private bool secondFlag;
        private int level;
        private readonly ctcqsj document;
        private bool thirdFlag;
        private bool fourthFlag;
        private bool fifthFlag;
        private bool sixthFlag;
        private string key;
        private int mode;
        private bool seventhFlag;
        private bool eighthFlag;
        /// <summary>
        /// firstFlag, fifthFlag, seventhFlag and eighthFlag keep the C# default false, while the
        /// other flags and level are set from ctcrst values.
        /// </summary>
        public ctcqsl(ctcqsj myg)
        {
            secondFlag = ctcrst.rxbajm(0) != 0;
            level = ctcrst.rxbajm(5);
            thirdFlag = ctcrst.rxbajm(0) != 0;
            fourthFlag = ctcrst.rxbajm(0) != 0;
            sixthFlag = ctcrst.rxbajm(0) != 0;
            document = myg;
        }
        /// <summary>
        /// Maps mode 1, 2, 4 and 8 to the ctcrst values at indices 0, 1, 5 and 6. Any other mode,
        /// including 0, keeps the initial index-0 value, so mode 4, for example, returns
        /// ctcrst.rxbajm(5).
        /// </summary>
        private int GetModeCode()
        {
            var code = ctcrst.rxbajm(0);
            switch (mode)
            {
                case 1:
                    code = ctcrst.rxbajm(0);
                    break;

                case 2:
                    code = ctcrst.rxbajm(1);
                    break;

                case 4:
                    code = ctcrst.rxbajm(5);
                    break;

                case 8:
                    code = ctcrst.rxbajm(6);
                    break;
            }
            return code;
        }
        public int injbqd()
        {
            return level;
        }
        public byte[] yez()
        {
            var bytes = ctcqmy.ybh(key);
            return bytes;
        }
        public int injbqe()
        {
            return GetModeCode();
        }
        public byte[] yfc()
        {
            // The code is rendered with int.ToString, so it is the decimal text of the number and
            // not its raw bytes that gets encoded.
            var bytes = ctcqmy.ybh(GetModeCode().ToString());
            return bytes;
        }
        public int injbqf()
        {
            return mode;
        }
        public bool yfa()
        {
            return seventhFlag;
        }
        public bool yfd()
        {
            return firstFlag;
        }
        public bool yff()
        {
            return secondFlag;
        }
        public bool yfh()
        {
            return key != null;
        }
        public bool injbqg()
        {
            return thirdFlag;
        }
        public bool injbqh()
        {
            return fourthFlag;
        }
        public bool injbqi()
        {
            return fifthFlag;
        }
        public bool injbqj()
        {
            // The getter names do not line up with the setters: injbqj() reads sixthFlag, which
            // injbqh(bool) sets, and injbqk() reads eighthFlag, which injbqj(bool) sets.
            return sixthFlag;
        }
        public bool injbqk()
        {
            return eighthFlag;
        }
        /// <summary>
        /// Forwards the item to whatever object document.yeq() returns. Nothing is stored on this
        /// instance.
        /// </summary>
        public void injbqc(ctcqqm myh)
        {
            document.yeq().nqiajh(myh);
        }
        public void injbqc(bool myi)
        {
            firstFlag = myi;
        }
        public void injbqd(bool myj)
        {
            secondFlag = myj;
        }
        public void injbqe(bool myl)
        {
            thirdFlag = myl;
        }
        public void injbqf(bool mym)
        {
            fourthFlag = mym;
        }
        /// <summary>
        /// Replaces the key with the tcvtnx form of the new value only when a key exists and equals
        /// the tcvtnx form of myn. Otherwise the key is left unchanged and the early result is
        /// returned.
        /// </summary>
        public bool injbqc(string myn, string a)
        {
            if (key == null || !key.Equals(ctcqsq.tcvtnx(myn)))
            {
                return ctcrst.rxbajm(0) != 0;
            }
            key = ctcqsq.tcvtnx(a);
            return ctcrst.rxbajm(1) != 0;
        }
        /// <summary>
        /// Sets sixthFlag and eighthFlag through their setters. yfe, yfg and yfi each change only
        /// one of those two flags.
        /// </summary>
        public void yfb()
        {
            injbqh(ctcrst.rxbajm(1) != 0);
            injbqj(ctcrst.rxbajm(1) != 0);
        }
        public void yfe()
        {
            injbqj(ctcrst.rxbajm(1) != 0);
        }
        public void yfg()
        {
            injbqj(ctcrst.rxbajm(0) != 0);
        }
        public void yfi()
        {
            injbqh(ctcrst.rxbajm(0) != 0);
        }
        public void injbqg(bool myo)
        {
            fifthFlag = myo;
        }
        public void injbqh(bool myp)
        {
            sixthFlag = myp;
        }
        /// <summary>
        /// null is always accepted, which clears the key. A non-null value is stored as given,
        /// without tcvtnx, and only when its length equals ctcrst.rxbajm(7). Any other length is
        /// ignored silently.
        /// </summary>
        public void injbqc(string myq)
        {
            if (myq != null && myq.Length != ctcrst.rxbajm(7))
            {
                return;
            }
            key = myq;
        }
        /// <summary>
        /// With no key, the mode is validated and set first, and the key is stored only if yfj
        /// accepts. With an existing key, a must match it before the mode is even tried, so a wrong
        /// key never changes the mode.
        /// </summary>
        public bool injbqc(int myr, string a)
        {
            if (key == null)
            {
                if (!yfj(myr))
                {
                    return ctcrst.rxbajm(0) != 0;
                }
                key = ctcqsq.tcvtnx(a);
                return ctcrst.rxbajm(1) != 0;
            }
            if (!key.Equals(ctcqsq.tcvtnx(a)))
            {
                return ctcrst.rxbajm(0) != 0;
            }
            if (!yfj(myr))
            {
                return ctcrst.rxbajm(0) != 0;
            }
            key = ctcqsq.tcvtnx(a);
            return ctcrst.rxbajm(1) != 0;
        }
        /// <summary>
        /// Mode 0 is refused while no key is set, and any value outside 0, 1, 2, 4 and 8 is
        /// refused. mode is assigned only on the accepted path.
        /// </summary>
        public bool yfj(int mys)
        {
            switch (mys)
            {
                case 0:
                    if (key == null)
                    {
                        return ctcrst.rxbajm(0) != 0;
                    }
                    break;

                case 1:
                case 2:
                case 4:
                case 8:
                    break;

                default:
                    return ctcrst.rxbajm(0) != 0;
            }
            mode = mys;
            return ctcrst.rxbajm(1) != 0;
        }
        public void injbqi(bool myt)
        {
            seventhFlag = myt;
        }
        public void injbqj(bool myu)
        {
            eighthFlag = myu;
        }
        /// <summary>
        /// Clears both the mode and the key, but only when the tcvtnx form of myv equals the stored
        /// key.
        /// </summary>
        public bool yfk(string myv)
        {
            if (key == null || !key.Equals(ctcqsq.tcvtnx(myv)))
            {
                return ctcrst.rxbajm(0) != 0;
            }
            mode = ctcrst.rxbajm(0);
            key = null;
            return ctcrst.rxbajm(1) != 0;
        }
    }
}
