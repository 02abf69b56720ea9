/*
 * Writes integers and table entries out through owisvu, and keeps a start position and a length
 * for each slot in ldvskc. owiswf empties the pending buffer ldvskj through owiswe. owiswe first
 * picks a position for the slot, reusing the old one when it is large enough, then writes and
 * advances both the running position ldvsky and the slot's length. Entries of type ctcnwx sit in a
 * singly linked list headed by ldvslj, and lookups search that list before the ldvsli array.
 * Static helpers pull bit fields out of packed integers and text out of the executing assembly's
 * full name.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed partial class ctcnww : IDisposable
    {
        /// <summary>
        /// Each entry in the range writes four values: two fields narrowed to short, then two
        /// fields that are both long-width or both int-width, depending on useLongs. Every write
        /// runs only if the one before it succeeded, and the loop stops at the first failure. If
        /// count is not above the start index, the loop never runs and the initial value is
        /// returned.
        /// </summary>
        private bool owisvw(ctcnxm[] entries, long count, bool useLongs)
        {
            bool result = ctcrst.rxbajm(1) != 0;
            for (long num = ctcrst.rxbajm(0); num < count; num += ctcrst.rxbajm(1))
            {
                result = this.owisvx((short)entries[num].bhpajh);
                if (result)
                {
                    result = this.owisvx((short)entries[num].bhpaji);
                }
                if (useLongs)
                {
                    if (result)
                    {
                        result = this.owiswb(entries[num].bhpajj);
                    }
                    if (result)
                    {
                        result = this.owiswb((long)entries[num].bhpajk);
                    }
                }
                else
                {
                    if (result)
                    {
                        result = this.owiswa(entries[num].bhpajj);
                    }
                    if (result)
                    {
                        result = this.owiswa((int)entries[num].bhpajk);
                    }
                }
                if (!result)
                {
                    break;
                }
            }
            return result;
        }

        private bool owisvx(short value)
        {
            // Builds a buffer holding shifted bytes of the value and passes the whole buffer to
            // owisvu, so the result is whatever that write returns.
            byte[] array = new byte[ctcrst.rxbajm(5)];
            array[ctcrst.rxbajm(0)] = (byte)value;
            array[ctcrst.rxbajm(1)] = (byte)(value >> ctcrst.rxbajm(7));
            return owisvu(array, ctcrst.rxbajm(0), ctcrst.rxbajm(5));
        }

        /// <summary>
        /// Chooses the width per call: long when useLong is set, otherwise the value is cut down to
        /// short, which drops its high bits.
        /// </summary>
        private bool owisvy(long value, bool useLong)
        {
            bool result;
            if (useLong)
            {
                result = this.owiswb(value);
            }
            else
            {
                result = this.owisvx((short)value);
            }
            return result;
        }

        /// <summary>
        /// Same choice as owisvy, but the narrow form truncates the value to int.
        /// </summary>
        private bool owisvz(long value, bool useLong)
        {
            bool result;
            if (useLong)
            {
                result = this.owiswb(value);
            }
            else
            {
                result = this.owiswa((int)value);
            }
            return result;
        }

        private bool owiswa(int value)
        {
            // Fills one buffer element per shift amount, so each slot holds a different byte of
            // the value, and then writes the buffer in one owisvu call.
            byte[] array = new byte[ctcrst.rxbajm(2)];
            array[ctcrst.rxbajm(0)] = (byte)value;
            array[ctcrst.rxbajm(1)] = (byte)(value >> ctcrst.rxbajm(7));
            array[ctcrst.rxbajm(5)] = (byte)(value >> ctcrst.rxbajm(37));
            array[ctcrst.rxbajm(6)] = (byte)(value >> ctcrst.rxbajm(86));
            return owisvu(array, ctcrst.rxbajm(0), ctcrst.rxbajm(2));
        }

        private bool owiswb(long value)
        {
            // The long form of owiswa, covering the extra high bytes with more shifts before a
            // single owisvu call.
            byte[] array = new byte[ctcrst.rxbajm(7)];
            array[ctcrst.rxbajm(0)] = (byte)value;
            array[ctcrst.rxbajm(1)] = (byte)(value >> ctcrst.rxbajm(7));
            array[ctcrst.rxbajm(5)] = (byte)(value >> ctcrst.rxbajm(37));
            array[ctcrst.rxbajm(6)] = (byte)(value >> ctcrst.rxbajm(86));
            array[ctcrst.rxbajm(2)] = (byte)(value >> ctcrst.rxbajm(38));
            array[ctcrst.rxbajm(34)] = (byte)(value >> ctcrst.rxbajm(101));
            array[ctcrst.rxbajm(28)] = (byte)(value >> ctcrst.rxbajm(98));
            array[ctcrst.rxbajm(35)] = (byte)(value >> ctcrst.rxbajm(109));
            return owisvu(array, ctcrst.rxbajm(0), ctcrst.rxbajm(7));
        }

        private bool owiswc(int index)
        {
            bool result;
            // The mdmwqb comparison only counts when owisqw accepts the index; otherwise a fixed
            // result is returned.
            if (owisqw(index))
            {
                result = (this.ldvskc.mdmwqb == ctcrst.rxbajm(0));
            }
            else
            {
                result = (ctcrst.rxbajm(0) != 0);
            }
            return result;
        }

        private bool owiswd(int count)
        {
            // Grows the offset and length arrays to mdmwrg + count through owisub and stores the
            // new arrays back in ldvskc.
            ulong[] offsets = owisub(this.ldvskc.mdmwrh, this.ldvskc.mdmwrg, this.ldvskc.mdmwrg + count);
            ulong[] lengths = owisub(this.ldvskc.mdmwri, this.ldvskc.mdmwrg, this.ldvskc.mdmwrg + count);
            this.ldvskc.mdmwrh = offsets;
            this.ldvskc.mdmwri = lengths;
            // The clears use mdmwrg before it is incremented, so they zero exactly the count new
            // slots. Moving the increment above them would clear the wrong range.
            Array.Clear(this.ldvskc.mdmwrh, this.ldvskc.mdmwrg, count);
            Array.Clear(this.ldvskc.mdmwri, this.ldvskc.mdmwrg, count);
            this.ldvskc.mdmwrg += count;
            return ctcrst.rxbajm(1) != 0;
        }

        private bool owiswe(int slot, byte[] buffer, int offset, long count)
        {
            // A new position is set up only when the slot has no start offset yet or the running
            // position ldvsky is zero. Otherwise the data is appended at the current position.
            if (this.ldvskc.mdmwrh[slot] == 0UL || this.ldvsky == 0UL)
            {
                // The old region is reused only if the slot has both a nonzero offset and a
                // nonzero length, and that length is at least count.
                bool reuse = this.ldvskc.mdmwri[slot] != 0UL
                    && this.ldvskc.mdmwrh[slot] != 0UL
                    && this.ldvskc.mdmwri[slot] >= (ulong)count;
                // When owisva fails for a reused offset, the error is reported with ldvskd and the
                // method returns without writing.
                if (reuse && !owisva((long)this.ldvskc.mdmwrh[slot]))
                {
                    owitab(this, this.ldvskn, ctcrsw.rxbajm("", 63290), ctcrsw.rxbajm("", 60688), new object[]
                    {
                        this.ldvskd
                    });
                    return ctcrst.rxbajm(0) != 0;
                }
                if (!reuse)
                {
                    // Without reuse, the slot gets a fresh start offset taken from owisun.
                    this.ldvskc.mdmwrh[slot] = (ulong)owisun(ctcrst.rxbajm(0), (SeekOrigin)ctcrst.rxbajm(5));
                }
                this.ldvsky = this.ldvskc.mdmwrh[slot];
                // The slot's length is reset here, so it counts only what this run writes from the
                // new start.
                this.ldvskc.mdmwri[slot] = (ulong)ctcrst.rxbajm(0);
            }
            if (!owisvu(buffer, offset, (int)count))
            {
                owitab(this, this.ldvskn, ctcrsw.rxbajm("", 63290), ctcrsw.rxbajm("", 63061), new object[]
                {
                    this.ldvskd
                });
                return ctcrst.rxbajm(0) != 0;
            }
            // The running position and the slot length grow only after a successful write, so a
            // failed write leaves both unchanged.
            this.ldvsky += (ulong)count;
            this.ldvskc.mdmwri[slot] += (ulong)count;
            return ctcrst.rxbajm(1) != 0;
        }

        internal bool owiswf()
        {
            // Does nothing when no bytes are pending.
            if (this.ldvskm > ctcrst.rxbajm(0))
            {
                // owitbp runs over the pending bytes first, but only when owisqm rejects mdmwqm
                // and ldvska does not have all bits of the mask set.
                if (!owisqm(this.ldvskc.mdmwqm) && ((int)this.ldvska & ctcrst.rxbajm(18)) != ctcrst.rxbajm(18))
                {
                    owitbp(this.ldvskj, this.ldvskm);
                }
                // owisyi decides whether the bytes go to slot ldvskf or ldvske.
                if (!this.owiswe(owisyi() ? this.ldvskf : this.ldvske, this.ldvskj, ctcrst.rxbajm(0), this.ldvskm))
                {
                    return ctcrst.rxbajm(0) != 0;
                }
                // The counters are cleared only after a successful write. On failure they keep
                // their values, so the bytes stay pending.
                this.ldvskm = ctcrst.rxbajm(0);
                this.ldvskl = ctcrst.rxbajm(0);
            }
            return ctcrst.rxbajm(1) != 0;
        }

        public static string owiswg()
        {
            // Formats with the invariant culture, so the text does not depend on the thread's
            // culture settings.
            return string.Format(CultureInfo.InvariantCulture, ctcrsw.rxbajm("", 59914), new object[]
            {
                ctcnww.pwyefb
            });
        }

        public static string pwyefb
        {
            get
            {
                // Splits the assembly's full name twice on two separator characters and takes one
                // element from each split.
                return Assembly.GetExecutingAssembly().FullName.Split(new char[]
                {
                    (char)ctcrst.rxbajm(46)
                })[ctcrst.rxbajm(1)].Split(new char[]
                {
                    (char)ctcrst.rxbajm(111)
                })[ctcrst.rxbajm(1)];
            }
        }

        public static int owiswh(int value)
        {
            // These four helpers each shift the value by a different amount and then apply the
            // same mask, which reads one field of a packed integer.
            return value & ctcrst.rxbajm(27);
        }

        public static int owiswi(int value)
        {
            return value >> ctcrst.rxbajm(7) & ctcrst.rxbajm(27);
        }

        public static int owiswj(int value)
        {
            return value >> ctcrst.rxbajm(37) & ctcrst.rxbajm(27);
        }

        public static int owiswk(int value)
        {
            return value >> ctcrst.rxbajm(86) & ctcrst.rxbajm(27);
        }

        public ctcnwx owiswl(ctcnvz key)
        {
            // The linked list is searched before the array, so if both hold an entry with the same
            // key, the list entry is returned.
            for (ctcnww.btfbrm node = this.ldvslj; node != null; node = node.stpfdn)
            {
                if (node.stpfdo.vfsvcf == key)
                {
                    return node.stpfdo;
                }
            }
            // The array scan stops at the first null element, so ldvsli must hold a null after its
            // last entry.
            for (int i = ctcrst.rxbajm(0); this.ldvsli[i] != null; i += ctcrst.rxbajm(1))
            {
                ctcnwx result = this.ldvsli[i];
                if (result.vfsvcf == key)
                {
                    return result;
                }
            }
            return null;
        }

        public void owiswm(ctcnwx entry)
        {
            if (entry == null)
            {
                throw new ArgumentNullException(ctcrsw.rxbajm("", 60334));
            }
            // Adds the entry at the head of the list. Nothing checks for duplicates, so adding the
            // same entry twice creates two nodes.
            ctcnww.btfbrm node = new ctcnww.btfbrm();
            node.stpfdo = entry;
            node.stpfdn = this.ldvslj;
            this.ldvslj = node;
        }

        public void owiswn(ctcnwx entry)
        {
            // Removing from an empty list does nothing.
            if (this.ldvslj == null)
            {
                return;
            }
            if (this.ldvslj.stpfdo == entry)
            {
                this.ldvslj = this.ldvslj.stpfdn;
                return;
            }
            // Unlinks only the first node that holds the entry. If no node holds it, the loop ends
            // and the miss is reported through owitab.
            for (ctcnww.btfbrm node = this.ldvslj; node != null; node = node.stpfdn)
            {
                if (node.stpfdn != null && node.stpfdn.stpfdo == entry)
                {
                    node.stpfdn = node.stpfdn.stpfdn;
                    return;
                }
            }
            owitab(this, ctcrst.rxbajm(0), ctcrsw.rxbajm("", 58317), ctcrsw.rxbajm("", 63065), new object[]
            {
                entry.vfsvcg
            });
        }

        public bool owiswo(ctcnvz key)
        {
            // An unknown key gives the same result as a found entry that has neither wusxay nor
            // wusxaz set.
            ctcnwx entry = this.owiswl(key);
            if (entry == null)
            {
                return ctcrst.rxbajm(0) != 0;
            }
            if (entry.wusxay || entry.wusxaz)
            {
                return ctcrst.rxbajm(1) != 0;
            }
            return ctcrst.rxbajm(0) != 0;
        }
    }
}
