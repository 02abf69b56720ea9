/*
 * Holds up to four appearance objects (a single one plus three separate slots) that share one
 * owner document and one object number, and tracks a mode that decides which of them are written.
 * Constructors build the set from nothing, from an existing appearance or content, or by copying
 * another instance. avhk and avhm split a single appearance into the separate slots. The setters,
 * vyokam and piyrgp(int) keep every stored appearance's owner and number in step with this object.
 * yvufcq writes the appearances that the current mode selects.
 */
using System.IO;
using static IronPdf.Extensions.lmbyhb;

namespace IronPdf.Extensions
{
    internal class lmbtgf : lmbtbo, lmbtdw, lmbtbz
    {
        private const int ModeMultiple = 2;
        private const int ModeNone = 0;
        private const int ModeSingle = 1;
        private lmbtgr document;
        private lmbtge singleAppearance;
        private lmbtge firstAppearance;
        private lmbtge secondAppearance;
        private lmbtge thirdAppearance;
        private int number;
        private int mode;

        public lmbtgf() : base(new lmbtcl(string.Empty), ykscjw(0) != 0)
        {
            mode = ykscjw(0);
        }

        /// <summary>
        /// Sets no mode, so mode keeps the int default of 0 and yvufcq writes only if that equals
        /// one of its two recognised mode values.
        /// </summary>
        public lmbtgf(lmbtgr owner, int objectNumber) : base(new lmbtcl(string.Empty), ykscjw(0) != 0)
        {
            document = owner;
            number = objectNumber;
        }

        /// <summary>
        /// Each non-null slot of the source is rebuilt against the new owner with its own slot
        /// type, and mode is copied. The final piyrgp(number) call then stamps objectNumber onto
        /// every rebuilt appearance, because the copies do not receive it here.
        /// </summary>
        public lmbtgf(lmbtgr owner, lmbtgf source, int objectNumber) : base(new lmbtcl(string.Empty), ykscjw(0) != 0)
        {
            document = owner;
            if (source.piyrgp() != null) { singleAppearance = new lmbtge(document, source.piyrgp(), ykscjw(1)); }
            number = objectNumber;
            mode = source.avhi();
            if (source.piyrgq() != null) { firstAppearance = new lmbtge(document, source.piyrgq(), ykscjw(0)); }
            if (source.piyrgr() != null) { secondAppearance = new lmbtge(document, source.piyrgr(), ykscjw(7)); }
            if (source.piyrgs() != null) { thirdAppearance = new lmbtge(document, source.piyrgs(), ykscjw(8)); }
            piyrgp(number);
        }

        public lmbtgf(lmbtgr owner, lmbtge appearance, int objectNumber) : base(new lmbtcl(string.Empty), ykscjw(0) != 0)
        {
            document = owner;
            singleAppearance = new lmbtge(document, appearance, ykscjw(1));
            number = objectNumber;
            singleAppearance.ceypke(number);
            mode = ykscjw(1);
        }

        /// <summary>
        /// Unlike the overload above, the object number is passed into the lmbtge constructor, and
        /// ceypke is still called to set it on the appearance.
        /// </summary>
        public lmbtgf(lmbtgr owner, lmbtbo content, int objectNumber) : base(new lmbtcl(string.Empty), ykscjw(0) != 0)
        {
            document = owner;
            singleAppearance = new lmbtge(document, content, objectNumber, ykscjw(1));
            number = objectNumber;
            singleAppearance.ceypke(number);
            mode = ykscjw(1);
        }

        protected lmbtge piyrgp() => singleAppearance;
        protected lmbtge piyrgq() => firstAppearance;
        protected lmbtge piyrgr() => secondAppearance;
        protected lmbtge piyrgs() => thirdAppearance;
        protected int avhi() => mode;

        /// <summary>
        /// True when a split has produced at least one of the second or third slots.
        /// </summary>
        public bool avhj() => secondAppearance != null || thirdAppearance != null;

        public bool avhl() => firstAppearance != null;

        /// <summary>
        /// In single mode this derives the second and third slots from the single appearance,
        /// switches to the multiple-slot mode and drops the single one. In multiple-slot mode it
        /// fills only the slots still missing, and only when a single appearance is still held to
        /// copy from. Any other mode leaves everything unchanged.
        /// </summary>
        public void avhk()
        {
            if (mode == ykscjw(1))
            {
                mode = ykscjw(7);
                secondAppearance = new lmbtge(document, singleAppearance, ykscjw(7));
                secondAppearance.ceypke(number);
                thirdAppearance = new lmbtge(document, singleAppearance, ykscjw(8));
                thirdAppearance.ceypke(number);
                singleAppearance = null;
                return;
            }

            if (mode != ykscjw(7))
            {
                return;
            }

            if (secondAppearance == null)
            {
                if (singleAppearance != null)
                {
                    secondAppearance = new lmbtge(document, singleAppearance, ykscjw(7));
                    secondAppearance.ceypke(number);
                }
            }

            if (thirdAppearance == null)
            {
                if (singleAppearance != null)
                {
                    thirdAppearance = new lmbtge(document, singleAppearance, ykscjw(8));
                    thirdAppearance.ceypke(number);
                }
            }

            // Runs even when neither slot needed filling, so after the call no single appearance
            // remains in multiple-slot mode.
            singleAppearance = null;
        }

        /// <summary>
        /// Unlike avhk, this keeps singleAppearance, so in multiple-slot mode yvufcq writes both
        /// the new first slot and the single one.
        /// </summary>
        public void avhm()
        {
            if (mode == ykscjw(1))
            {
                mode = ykscjw(7);
                firstAppearance = new lmbtge(document, singleAppearance, ykscjw(0));
                firstAppearance.ceypke(number);
            }
        }

        /// <summary>
        /// The appearance is retyped, re-owned and renumbered before it is stored, so a caller's
        /// appearance always matches this object. A type other than 0, 1, 2 or 4 still switches the
        /// mode and updates the appearance but puts it in no slot.
        /// </summary>
        public void piyrgp(lmbtge appearance, int type)
        {
            mode = ykscjw(7);
            appearance.ceypkd(type);
            appearance.vyokam(document);
            appearance.ceypke(number);
            switch (type)
            {
                case 1:
                {
                    singleAppearance = appearance;
                    break;
                }
                case 0:
                {
                    firstAppearance = appearance;
                    break;
                }
                case 2:
                {
                    secondAppearance = appearance;
                    break;
                }
                case 4:
                {
                    thirdAppearance = appearance;
                    break;
                }
            }
        }

        /// <summary>
        /// Builds a fresh appearance from content with the current number. Any previous appearance
        /// in the chosen slot is replaced, and the mode is forced to multiple-slot even for type 1.
        /// </summary>
        public void piyrgp(lmbtbo content, int type)
        {
            mode = ykscjw(7);
            switch (type)
            {
                case 1:
                {
                    singleAppearance = new lmbtge(document, content, number, type);
                    break;
                }
                case 0:
                {
                    firstAppearance = new lmbtge(document, content, number, type);
                    break;
                }
                case 2:
                {
                    secondAppearance = new lmbtge(document, content, number, type);
                    break;
                }
                case 4:
                {
                    thirdAppearance = new lmbtge(document, content, number, type);
                    break;
                }
            }
        }

        public void yvufco(bool value)
        {
        }

        public void yvufcp(bool value)
        {
        }

        /// <summary>
        /// Moves this object and each appearance it holds to a new owner, so the owner stays
        /// consistent across all slots.
        /// </summary>
        public void vyokam(lmbtgr owner)
        {
            document = owner;
            if (singleAppearance != null)
            {
                singleAppearance.vyokam(document);
            }

            if (firstAppearance != null)
            {
                firstAppearance.vyokam(document);
            }

            if (secondAppearance != null)
            {
                secondAppearance.vyokam(document);
            }

            if (thirdAppearance != null)
            {
                thirdAppearance.vyokam(document);
            }
        }

        /// <summary>
        /// Renumbers every held appearance, so a later change of object number reaches all slots at
        /// once.
        /// </summary>
        public void piyrgp(int objectNumber)
        {
            number = objectNumber;
            if (singleAppearance != null)
            {
                singleAppearance.ceypke(number);
            }

            if (firstAppearance != null)
            {
                firstAppearance.ceypke(number);
            }

            if (secondAppearance != null)
            {
                secondAppearance.ceypke(number);
            }

            if (thirdAppearance != null)
            {
                thirdAppearance.ceypke(number);
            }
        }

        /// <summary>
        /// Single mode writes only singleAppearance and depends on it being set, which the
        /// appearance and content constructors ensure. Multiple-slot mode writes first, second,
        /// third, then single, skipping empty slots. Any other mode writes nothing.
        /// </summary>
        public virtual void yvufcq(Stream output)
        {
            if (mode == ykscjw(1))
            {
                singleAppearance.yvufcq(output);
                return;
            }

            if (mode != ykscjw(7))
            {
                return;
            }

            if (firstAppearance != null)
            {
                firstAppearance.yvufcq(output);
            }

            if (secondAppearance != null)
            {
                secondAppearance.yvufcq(output);
            }

            if (thirdAppearance != null)
            {
                thirdAppearance.yvufcq(output);
            }

            if (singleAppearance != null)
            {
                singleAppearance.yvufcq(output);
            }
        }
    }
}
