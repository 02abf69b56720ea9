/*
 * Keeps a parser-style state object bound to a jbyzgv owner: integer counters and strings with
 * plain getters and setters, plus a character buffer filled one code unit at a time. The owner is
 * set through the base constructor or later through yxvvgc, and linkedData is cached from
 * owner.lmptft() at either point. Each token passed to yxvvfz goes to vuyyre and, for a few hspilm
 * codes, to the owner's rcrdql collector. The owner's lmptfo() state then decides the return
 * value. yxvvgd resets the buffer and counters so the object can be reused without rebinding.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class jbyzhn : jbyzhe
    {
        /// <summary>
        /// Passes a null owner to the base and leaves linkedData null; an owner can be bound later
        /// with yxvvgc(owner).
        /// </summary>
        public jbyzhn()
            : base((jbyzgv)null)
        {
        }
        /// <summary>
        /// The owner must not be null, because owner.lmptft() is called on it here to fill
        /// linkedData; name replaces the empty default.
        /// </summary>
        public jbyzhn(jbyzgv owner, string name)
            : base(owner)
        {
            linkedData = owner.lmptft();
            this.name = name;
        }
        private int valueA;
        private int valueB;
        private int valueC;
        private int valueD;
        private int valueE;
        private jbyzgu linkedData;
        private string text = string.Empty;
        private int valueF;
        private int valueG;
        private int valueH;
        private int valueI;
        private int valueJ;
        private int valueK;
        /// <summary>
        /// valueL starts at -1, not zero, and yxvvgd restores -1, so yxvvgi returns -1 until yxvvgg
        /// sets it.
        /// </summary>
        private int valueL = -1;
        private int valueM;
        private int valueN;
        private int valueO;
        /// <summary>
        /// Holds the characters appended by yxvvfx(int); yxvvgd empties it again.
        /// </summary>
        private string buffer = string.Empty;
        private string name = string.Empty;
        /// <summary>
        /// True only when buffer is non-null and longer than jbzaiw.upnwfu(1) characters.
        /// </summary>
        public override bool yxvvfw()
        {
            return buffer != null && buffer.Length > jbzaiw.upnwfu(1);
        }
        public void yei() { }
        public int yej()
        {
            return valueA;
        }
        public int yxvvfx()
        {
            return valueB;
        }
        public int yek()
        {
            return valueC;
        }
        public int yxvvfz()
        {
            return valueD;
        }
        public int yel()
        {
            return valueE;
        }
        public int yem()
        {
            return valueG;
        }
        public int yxvvgc()
        {
            return valueF;
        }
        public int yen()
        {
            return valueG;
        }
        public int yxvvge()
        {
            return valueH;
        }
        public int yxvvgf()
        {
            return valueI;
        }
        public int yxvvgg()
        {
            return valueJ;
        }
        public int yxvvgh()
        {
            return valueK;
        }
        public int yxvvgi()
        {
            return valueL;
        }
        public int yxvvgj()
        {
            return valueM;
        }
        public int yxvvgk()
        {
            return valueN;
        }
        public int yxvvgl()
        {
            return valueO;
        }
        /// <summary>
        /// Casting the int to char keeps only its low 16 bits, so a value above 0xFFFF is
        /// truncated, not split into a surrogate pair; the call always returns true.
        /// </summary>
        public override bool yxvvfx(int character)
        {
            buffer += ((char)character).ToString();
            return true;
        }
        public override bool yxvvfy()
        {
            return true;
        }

        /// <summary>
        /// The token must not be null, since its hspilm is read; it is forwarded to
        /// ndxsbi.lmptfy().rcrdql.hafgjw only when hspilm equals jbzaiw.upnwfu(5), (2) or (6),
        /// after vuyyre has received it.
        /// </summary>
        public override bool yxvvfz(jbyzhp token)
        {
            vuyyre(token);
            if (token.hspilm == jbzaiw.upnwfu(5) || token.hspilm == jbzaiw.upnwfu(2) || token.hspilm == jbzaiw.upnwfu(6))
            {
                ndxsbi.lmptfy().rcrdql.hafgjw(token);
            }
            // Owner states 0, 1 and 2 yield jbzaiw.upnwfu(1) != 0; any other state yields
            // jbzaiw.upnwfu(0) != 0.
            switch (ndxsbi.lmptfo())
            {
                case 0:
                case 1:
                case 2:
                    return jbzaiw.upnwfu(1) != 0;
                default:
                    return jbzaiw.upnwfu(0) != 0;
            }
        }
        public override bool yxvvga()
        {
            return true;
        }
        public override bool yxvvgb()
        {
            return true;
        }
        /// <summary>
        /// The argument type selects the member among overloads that share a name: yxvvfw(int) sets
        /// valueA, yxvvfw(string) sets text and yxvvfw() is the buffer-length check.
        /// </summary>
        public void yxvvfw(int value)
        {
            valueA = value;
        }
        /// <summary>
        /// yeq and yep store the new value and return it, so the caller can assign it and use it in
        /// one expression.
        /// </summary>
        public int yeq(int value)
        {
            valueB = value;
            return valueB;
        }
        public void yeo(int value)
        {
            valueC = value;
        }
        public void yxvvfy(int value)
        {
            valueD = value;
        }
        public void yxvvfw(string value)
        {
            text = value;
        }
        public void yxvvfz(int value)
        {
            valueE = value;
        }
        public void yxvvga(int value)
        {
            valueG = value;
        }
        public int yep(int value)
        {
            valueF = value;
            return valueF;
        }
        public void yxvvgb(int value)
        {
            valueG = value;
        }
        public void yxvvgc(int value)
        {
            valueH = value;
        }
        public void yxvvgd(int value)
        {
            valueI = value;
        }
        public void yxvvge(int value)
        {
            valueJ = value;
        }
        public void yxvvgf(int value)
        {
            valueK = value;
        }
        public void yxvvgg(int value)
        {
            valueL = value;
        }
        /// <summary>
        /// ndxsbi is assigned before lmptft() is called, so a null owner throws only after ndxsbi
        /// has already been replaced; otherwise ndxsbi and linkedData come from the same owner.
        /// </summary>
        public override void yxvvgc(jbyzgv owner)
        {
            ndxsbi = owner;
            linkedData = owner.lmptft();
        }
        public void yxvvgh(int value)
        {
            valueM = value;
        }
        public void yxvvgi(int value)
        {
            valueN = value;
        }
        public void yxvvgj(int value)
        {
            valueO = value;
        }
        /// <summary>
        /// Empties buffer and sets every counter to jbzaiw.upnwfu(0), except valueL, which goes
        /// back to -1; text, name, linkedData and ndxsbi are kept, so the owner binding survives a
        /// reset.
        /// </summary>
        public override void yxvvgd()
        {
            buffer = string.Empty;
            valueJ = jbzaiw.upnwfu(0);
            valueI = jbzaiw.upnwfu(0);
            valueM = jbzaiw.upnwfu(0);
            valueH = jbzaiw.upnwfu(0);
            valueF = jbzaiw.upnwfu(0);
            valueN = jbzaiw.upnwfu(0);
            valueC = jbzaiw.upnwfu(0);
            valueD = jbzaiw.upnwfu(0);
            valueL = -1;
            valueB = jbzaiw.upnwfu(0);
            valueG = jbzaiw.upnwfu(0);
            valueK = jbzaiw.upnwfu(0);
            valueA = jbzaiw.upnwfu(0);
            valueE = jbzaiw.upnwfu(0);
            valueO = jbzaiw.upnwfu(0);
        }
        /// <summary>
        /// This string overload sets name, while yxvvfx() returns valueB and yxvvfx(int) appends to
        /// buffer.
        /// </summary>
        public void yxvvfx(string value)
        {
            name = value;
        }
    }
}
