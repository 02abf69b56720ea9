/*
 * Holds an array of entries and writes them as one bracketed block, with a leading token picked by
 * variant and mode. Two constructors build a wwbjyc from a wwbjxg, resolve it through
 * document.avhb().mkgoil and keep the first result. The other constructors copy the entries of
 * another wwbkbw or of a wwbjxi array. ytfqfe resolves entries once a document is given, bddiyd
 * pushes one int into every entry that can take it, and ytfqff writes each entry that is a wwbjzo.
 */
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions
{
    internal class wwbkbw : wwbjxg, wwbjzo
    {
        public const int gqjcxm = 1;
        public const int gqjcxn = 0;
        public const int gqjcxo = 2;
        public const int gqjcxp = 4;
        public const int gqjcxq = 2;
        public const int gqjcxr = 1;
        private static readonly byte[] plainModeOneToken = wwbjwy.avcj(wwbpcs.dulxbi(314434));
        private static readonly byte[] plainModeZeroToken = wwbjwy.avcj(wwbpcs.dulxbi(314369));
        private static readonly byte[] plainModeTwoToken = wwbjwy.avcj(wwbpcs.dulxbi(314458));
        private static readonly byte[] plainModeOtherToken = wwbjwy.avcj(wwbpcs.dulxbi(314423));
        private static readonly byte[] variantModeOneToken = wwbjwy.avcj(wwbpcs.dulxbi(314413));
        private static readonly byte[] variantModeZeroToken = wwbjwy.avcj(wwbpcs.dulxbi(314405));
        private static readonly byte[] variantModeTwoToken = wwbjwy.avcj(wwbpcs.dulxbi(314382));
        private static readonly byte[] variantModeOtherToken = wwbjwy.avcj(wwbpcs.dulxbi(314428));
        /// <summary>
        /// A slot can hold a resolved object, the list or wwbjxi it came from, or null when
        /// resolving threw wwbjwx. ytfqff skips any slot that is not a wwbjzo.
        /// </summary>
        private readonly object[] entries;
        private wwbkcj document;
        private int mode;
        private int variant;

        protected internal wwbkbw(wwbkcj lpn, wwbjxg a)
            : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            document = lpn;
            wwbjyc list = new wwbjyc();
            list.wjknis = a.fxmbcj;
            if (a.fxmbck != null)
                list.Add((object)a.fxmbck);
            if (a.fcepsd())
                list.Add((object)new wwbkce(document));
            if ((object)a.fxmbcj != null)
                list.Add((object)a.fxmbcj);
            try
            {
                // The array is made before mkgoil runs. If mkgoil throws wwbjwx, entries[0] stays
                // null, and ytfqff then writes only the brackets and the chosen token.
                entries = new object[wwbpct.dulxbi(1)];
                entries[wwbpct.dulxbi(0)] = lpn.avhb().mkgoil(list)[wwbpct.dulxbi(0)];
                ((wwbjzo)entries[wwbpct.dulxbi(0)]).ytfqfc(wwbpct.dulxbi(1) != 0);
            }
            catch (wwbjwx)
            {
            }
        }

        /// <summary>
        /// This copies a's array, so replacing a slot here leaves a unchanged.
        /// Only the mode is taken from b.
        /// </summary>
        protected internal wwbkbw(wwbkcj lpo, wwbkbw a, int b)
            : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            document = lpo;
            entries = (object[])a.GetEntries().Clone();
            mode = b;
            // Each copied wwbjxi is resolved again against this document and replaced by the first
            // result of mkgoil. If that throws wwbjwx, the copied value stays. Whatever the slot
            // then holds gets ytfqfc(true) if it is a wwbjzo.
            for (int index = wwbpct.dulxbi(0); index < entries.Length; index += wwbpct.dulxbi(1))
            {
                if (entries[index] is wwbjxi)
                {
                    try
                    {
                        entries[index] = document.avhb().mkgoil((wwbjxi)entries[index])[wwbpct.dulxbi(0)];
                    }
                    catch (wwbjwx)
                    {
                    }
                }
                if (entries[index] is wwbjzo)
                    ((wwbjzo)entries[index]).ytfqfc(wwbpct.dulxbi(1) != 0);
            }
        }

        protected internal wwbkbw(wwbkcj lpp, wwbjxg a, int b, int c)
            : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            document = lpp;
            // Here b sets variant and c sets mode, while the (wwbkcj, wwbkbw, int) overload takes
            // mode as b.
            variant = b;
            mode = c;
            wwbjyc list = new wwbjyc();
            list.wjknis = a.fxmbcj;
            if (a.fxmbck != null)
                list.Add((object)a.fxmbck);
            if (a.fcepsd())
                list.Add((object)new wwbkce(document));
            if ((object)a.fxmbcj != null)
                list.Add((object)a.fxmbcj);
            try
            {
                entries = new object[wwbpct.dulxbi(1)];
                // With no document, the built list itself is stored as the entry. ytfqfe replaces
                // it later only if it is a wwbjwz.
                if (document != null)
                {
                    entries[wwbpct.dulxbi(0)] = document.avhb().mkgoil(list)[wwbpct.dulxbi(0)];
                    ((wwbjzo)entries[wwbpct.dulxbi(0)]).ytfqfc(wwbpct.dulxbi(1) != 0);
                }
                else
                    entries[wwbpct.dulxbi(0)] = list;
            }
            catch (wwbjwx)
            {
            }
        }

        public wwbkbw(wwbjxi[] lpr)
            : base(new wwbjyd(string.Empty), wwbpct.dulxbi(0) != 0)
        {
            // Copies lpr slot by slot into a new array, so replacing slots in entries leaves lpr
            // unchanged. Document stays null, and mode and variant stay 0 until they are set. A
            // null lpr throws NullReferenceException at lpr.Length.
            entries = new object[lpr.Length];
            int index = wwbpct.dulxbi(0);
            while (index < lpr.Length)
            {
                entries[index] = lpr[index];
                index += wwbpct.dulxbi(1);
            }
        }

        private object[] GetEntries() => entries;

        public void bddiyd(int lps)
        {
            // The checks run in the order wwbjyc, wwbjym, wwbjxl, so an entry that matches more
            // than one is set only through the first. Null entries and entries of other types are
            // left alone.
            fxmbcj = lps;
            for (int index = wwbpct.dulxbi(0); index < entries.Length; index += wwbpct.dulxbi(1))
            {
                if (entries[index] is wwbjyc)
                    ((wwbjyc)entries[index]).wjknis = lps;
                else if (entries[index] is wwbjym)
                    ((wwbjym)entries[index]).qgwncp = lps;
                else if (entries[index] is wwbjxl)
                    ((wwbjxl)entries[index]).etukmt = lps;
            }
        }

        public void bddiye(int lpt) => mode = lpt;

        public void ytfqfc(bool alyr)
        {
        }

        public void ytfqfd(bool alzc)
        {
        }

        public void ytfqfe(wwbkcj alzn)
        {
            // A null document is still stored, but the method then returns before touching
            // entries, so nothing is resolved.
            document = alzn;
            if (document == null)
                return;
            for (int index = wwbpct.dulxbi(0); index < entries.Length; index += wwbpct.dulxbi(1))
            {
                // Each entry has its own try, so a wwbjwx from one entry does not stop the rest.
                // If mkgoil throws, the slot keeps its old value. If ytfqfc throws after the
                // assignment, the slot already holds the new result.
                try
                {
                    if (entries[index] is wwbjwz)
                    {
                        entries[index] = document.avhb().mkgoil((wwbjxi)entries[index])[wwbpct.dulxbi(0)];
                        ((wwbjzo)entries[index]).ytfqfc(wwbpct.dulxbi(1) != 0);
                    }
                    else if (entries[index] is wwbjzo)
                    {
                        ((wwbjzo)entries[index]).ytfqfe(document);
                        ((wwbjzo)entries[index]).ytfqfc(wwbpct.dulxbi(1) != 0);
                    }
                }
                catch (wwbjwx)
                {
                }
            }
        }

        public void bddiyf(int lpu) => variant = lpu;

        public virtual void ytfqff(Stream amas)
        {
            amas.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
            // When variant is not wwbpct.dulxbi(1), the plain tokens are used; otherwise the
            // variant tokens are. In both cases mode is compared with wwbpct.dulxbi(1), 0,
            // wwbpct.dulxbi(2) and wwbpct.dulxbi(13). For example, variant equal to
            // wwbpct.dulxbi(1) with mode 0 writes variantModeZeroToken. A mode that matches none
            // of these writes no token, so tswxfo follows tswxfp directly.
            if (variant != wwbpct.dulxbi(1))
            {
                if (mode == wwbpct.dulxbi(1))
                    amas.Write(plainModeOneToken, wwbpct.dulxbi(0), plainModeOneToken.Length);
                else if (mode == 0)
                    amas.Write(plainModeZeroToken, wwbpct.dulxbi(0), plainModeZeroToken.Length);
                else if (mode == wwbpct.dulxbi(2))
                    amas.Write(plainModeTwoToken, wwbpct.dulxbi(0), plainModeTwoToken.Length);
                else if (mode == wwbpct.dulxbi(13))
                    amas.Write(plainModeOtherToken, wwbpct.dulxbi(0), plainModeOtherToken.Length);
            }
            else if (mode != wwbpct.dulxbi(1))
            {
                if (mode == 0)
                    amas.Write(variantModeZeroToken, wwbpct.dulxbi(0), variantModeZeroToken.Length);
                else if (mode == wwbpct.dulxbi(2))
                    amas.Write(variantModeTwoToken, wwbpct.dulxbi(0), variantModeTwoToken.Length);
                else if (mode == wwbpct.dulxbi(13))
                    amas.Write(variantModeOtherToken, wwbpct.dulxbi(0), variantModeOtherToken.Length);
            }
            else
                amas.Write(variantModeOneToken, wwbpct.dulxbi(0), variantModeOneToken.Length);
            amas.Write(wwbjzr.tswxfo, wwbpct.dulxbi(0), wwbjzr.tswxfo.Length);
            // Entries are written after tswxfo in array order, each through its own ytfqff. Null
            // slots and slots that are not wwbjzo add nothing.
            for (int index = wwbpct.dulxbi(0); index < entries.Length; index += wwbpct.dulxbi(1))
            {
                if (entries[index] is wwbjzo)
                    ((wwbjzo)entries[index]).ytfqff(amas);
            }
            amas.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
        }
    }
}
