/*
 * Collects integer values from kblilf elements into pending fields, choosing the field by
 * comparing the element's pqntxd against fixed strings. A record is finished when mxukuq receives
 * the matching code or when mxukur is called. CommitEntry then builds a kbligk from the first
 * three values, but only if all three are set. Depending on the context flags, the record goes to
 * the context's kblikk store, to a local Hashtable, or to both, keyed by the string form of a
 * running index.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal class kblikv : kbliku
    {
        private Hashtable entries;
        private int entryIndex;
        private kblikk entryStore;
        /// <summary>
        /// -1 means not set. CommitEntry needs the first, second and third values all to be other
        /// than -1.
        /// </summary>
        private int thirdValue = -1;
        /// <summary>
        /// The fourth and fifth values start at kbljmm.ohbdnm(0x1b), the same value the setters use
        /// as their inclusive upper bound.
        /// </summary>
        private int fourthValue = kbljmm.ohbdnm(0x1b);
        private int fifthValue = kbljmm.ohbdnm(0x1b);
        private int secondValue = -1;
        private int firstValue = -1;
        private int sixthValue = -1;

        /// <summary>
        /// Leaves the context and entryStore null. A commit with all three values set dereferences
        /// the context, so mxukuv must supply one first.
        /// </summary>
        public kblikv() : base(null)
        {
            this.entries = new Hashtable();
            this.entryIndex = kbljmm.ohbdnm(0);
        }

        /// <summary>
        /// context must be non-null, because ylu() is called on it directly.
        /// </summary>
        public kblikv(kblikl context) : base(context)
        {
            this.entries = new Hashtable();
            this.entryIndex = kbljmm.ohbdnm(0);
            this.entryStore = context.ylu();
            this.mxukuw();
        }

        /// <summary>
        /// The index advances even when the record is skipped, so keys can have gaps. If the second
        /// record lacks a third value, nothing is stored under its key and the third record still
        /// gets the next index.
        /// </summary>
        private void CommitEntry()
        {
            if (this.firstValue != -1 && this.secondValue != -1 && this.thirdValue != -1)
            {
                // The two flags are checked independently. If both are true the record is stored
                // twice; if neither is true it is dropped.
                if (this.bxbdgm.ymc())
                {
                    this.entryStore.vymddv(this.entryIndex.ToString(), new kbligk(this.firstValue, this.secondValue, this.thirdValue));
                }
                if (this.bxbdgm.yma())
                {
                    this.entries[this.entryIndex.ToString()] = new kbligk(this.firstValue, this.secondValue, this.thirdValue);
                }
            }
            this.mxukuw();
            this.entryIndex += kbljmm.ohbdnm(1);
        }

        /// <summary>
        /// Out-of-range values are ignored and the field keeps its previous value, which may still
        /// be -1.
        /// </summary>
        private void SetThirdValue(int value)
        {
            if (value >= kbljmm.ohbdnm(0) && value <= kbljmm.ohbdnm(0x1b))
            {
                this.thirdValue = value;
            }
        }

        /// <summary>
        /// Hashtable returns null for a missing key, so an unknown or skipped index gives null.
        /// </summary>
        public kbligk bkvwdm(string key)
        {
            return (kbligk) this.entries[key];
        }

        private void SetSecondValue(int value)
        {
            if (value >= kbljmm.ohbdnm(0) && value <= kbljmm.ohbdnm(0x1b))
            {
                this.secondValue = value;
            }
        }

        private void SetFirstValue(int value)
        {
            if (value >= kbljmm.ohbdnm(0) && value <= kbljmm.ohbdnm(0x1b))
            {
                this.firstValue = value;
            }
        }

        /// <summary>
        /// A value below the upper bound resets fifthValue to the upper bound. A value equal to the
        /// bound leaves fifthValue unchanged.
        /// </summary>
        private void SetFourthValue(int value)
        {
            if (value >= kbljmm.ohbdnm(0) && value <= kbljmm.ohbdnm(0x1b))
            {
                this.fourthValue = value;
                if (value >= kbljmm.ohbdnm(0) && value < kbljmm.ohbdnm(0x1b))
                {
                    this.fifthValue = kbljmm.ohbdnm(0x1b);
                }
            }
        }

        /// <summary>
        /// This mirrors SetFourthValue: a value below the bound resets fourthValue to the bound.
        /// </summary>
        private void SetFifthValue(int value)
        {
            if (value >= kbljmm.ohbdnm(0) && value <= kbljmm.ohbdnm(0x1b))
            {
                this.fifthValue = value;
                if (value >= kbljmm.ohbdnm(0) && value < kbljmm.ohbdnm(0x1b))
                {
                    this.fourthValue = kbljmm.ohbdnm(0x1b);
                }
            }
        }

        public override bool mxukup()
        {
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool mxukuq(int code)
        {
            // The cast keeps only the low 16 bits of code, so codes that differ only above bit 15
            // also trigger a commit.
            if ((ushort) code == kbljmm.ohbdnm(0x45))
            {
                this.CommitEntry();
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool mxukur()
        {
            this.CommitEntry();
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// The checks are separate ifs, so ixqnbr is called once for each string that pqntxd
        /// Equals.
        /// </summary>
        public override bool mxukus(kblilf element)
        {
            if (element.pqntxd.Equals(kbljmn.uemyro($")\x001d\x0014\u001f\x002f\b\x0016\x0018\x0016", 63139)))
            {
                this.SetThirdValue(element.ixqnbr());
            }
            if (element.pqntxd.Equals(kbljmn.uemyro($"?/%:5929\x0076:<4", 60048)))
            {
                this.SetFirstValue(element.ixqnbr());
            }
            if (element.pqntxd.Equals(kbljmn.uemyro($"/#\x00136%!2\x000f231275", 58228)))
            {
                this.SetSecondValue(element.ixqnbr());
            }
            if (element.pqntxd.Equals(kbljmn.uemyro(">./\x0017.\x000f.*", 63465)))
            {
                this.SetFourthValue(element.ixqnbr());
            }
            if (element.pqntxd.Equals(kbljmn.uemyro("8$/;'>1\x0014.\x000e=%", 61050)))
            {
                this.SetFifthValue(element.ixqnbr());
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool mxukut()
        {
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool mxukuu()
        {
            return kbljmm.ohbdnm(1) != 0;
        }

        /// <summary>
        /// Unlike the base version, this always replaces the context, clears the table and resets
        /// the index, even when given the same context. context must be non-null.
        /// </summary>
        public override void mxukuv(kblikl context)
        {
            this.bxbdgm = context;
            this.entries = new Hashtable();
            this.entryIndex = kbljmm.ohbdnm(0);
            this.entryStore = context.ylu();
            this.mxukuw();
        }

        /// <summary>
        /// Restores every pending value to its initial sentinel. CommitEntry calls it after each
        /// record.
        /// </summary>
        public override void mxukuw()
        {
            this.firstValue = -1;
            this.secondValue = -1;
            this.thirdValue = -1;
            this.fifthValue = kbljmm.ohbdnm(0x1b);
            this.fourthValue = kbljmm.ohbdnm(0x1b);
            this.sixthValue = -1;
        }
    }
}
