/*
 * Gathers three values from incoming packets and, on an end signal, turns a full set into a ywnhmt
 * entry keyed by a running number. Values arrive through ugoglv, which routes each one by the
 * packet's name; ugoglt with code 64, or ugoglu, then closes the entry. Closing passes the entry
 * to the recorder taken from the source and/or keeps it in a table that pmbxrd reads back, as the
 * source's two flags decide. Every close clears the values and advances the number.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal sealed class ywnhre : ywnhrd
    {
        /// <summary>
        /// Completed entries keyed by the entry number's decimal string, such as "0" or "1"; filled
        /// only when the source's syvvqt returns true.
        /// </summary>
        private Hashtable completedEntries;

        /// <summary>
        /// Counts closed entries, complete or not, so it also gives the key of the next entry.
        /// </summary>
        private int entryNumber;

        private ywnhqt entryRecorder;

        private int thirdValue = -1;

        /// <summary>
        /// Both exclusive values start at 28; a setter that takes one below 28 puts the other back
        /// to 28, so at most one of them holds a value under 28.
        /// </summary>
        private int exclusiveValueA = 28;

        private int exclusiveValueB = 28;

        private int secondValue = -1;

        /// <summary>
        /// -1 marks a value not yet received; CompleteEntry needs first, second and third all to
        /// differ from -1.
        /// </summary>
        private int firstValue = -1;

        private int boundedValue = -1;

        /// <summary>   Constructor. </summary>
        public ywnhre() : base(null)
        {
            this.completedEntries = new Hashtable();
            this.entryNumber = 0;
        }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="iDisposable">  The source. </param>
        public ywnhre(ywnhqu iDisposable) : base(iDisposable)
        {
            this.completedEntries = new Hashtable();
            ugoglz();
            this.entryRecorder = iDisposable.syvvqf();
            this.entryNumber = 0;
        }

        private void CompleteEntry()
        {
            // An entry missing any of the three values is dropped but still uses up its number: if
            // second is missing, entry 0 yields nothing and the next full set is keyed "1".
            if (this.firstValue != -1 && this.secondValue != -1 && this.thirdValue != -1)
            {
                if (this.lddasc.syvvqu())
                {
                    this.entryRecorder.erfruu(this.entryNumber.ToString(), new ywnhmt(this.firstValue, this.secondValue, this.thirdValue));
                }

                if (this.lddasc.syvvqt())
                {
                    this.completedEntries[this.entryNumber.ToString()] = new ywnhmt(this.firstValue, this.secondValue, this.thirdValue);
                }
            }

            // Reset and increment run on every close, so values never carry into the next entry.
            this.ugoglz();
            this.entryNumber++;
        }

        private void SetThirdValue(int value)
        {
            // Values outside 0 to 28, such as 29 or -1, are ignored and the earlier value stays.
            if (value >= 0 && value <= 28)
            {
                this.thirdValue = value;
            }
        }

        private void SetSecondValue(int value)
        {
            if (value >= 0 && value <= 28)
            {
                this.secondValue = value;
            }
        }

        private void SetFirstValue(int value)
        {
            if (value >= 0 && value <= 28)
            {
                this.firstValue = value;
            }
        }

        private void SetExclusiveValueA(int value)
        {
            if (value >= 0 && value <= 28)
            {
                this.exclusiveValueA = value;
                if (value < 28)
                {
                    this.exclusiveValueB = 28;
                }
            }
        }

        private void SetBoundedValue(int value)
        {
            // Values from -1 to 44 are kept; any other, such as 45, becomes -1, the same value the
            // reset uses.
            if (value >= -1 && value <= 44)
            {
                this.boundedValue = value;
            }
            else
            {
                this.boundedValue = -1;
            }
        }

        private void SetExclusiveValueB(int value)
        {
            if (value >= 0 && value <= 28)
            {
                this.exclusiveValueB = value;
                if (value < 28)
                {
                    this.exclusiveValueA = 28;
                }
            }
        }

        public override bool ugogls()
        {
            return true;
        }

        /// <summary>   Returns the completed entry stored under the given number. </summary>
        ///
        /// <param name="returnPacketId">   The entry number. </param>
        ///
        /// <returns>   The entry, or null if there is none. </returns>
        public ywnhmt pmbxrd(string returnPacketId)
        {
            // The Hashtable indexer gives null for an unknown key, and the cast passes null
            // through.
            return (ywnhmt)this.completedEntries[returnPacketId];
        }

        public override bool ugoglt(int data)
        {
            // Only the low 16 bits count, so 65600 (65536 + 64) also closes the entry.
            ushort code = (ushort)data;
            if (code == 64)
            {
                this.CompleteEntry();
            }

            return true;
        }

        public override bool ugoglu()
        {
            this.CompleteEntry();
            return true;
        }

        public override bool ugoglv(ywnhro errorPacket)
        {
            // Each name test stands alone; a packet matching none of the five changes nothing, and
            // an out-of-range value is dropped by its setter.
            if (errorPacket.qwawgy.Equals(ywnjqk.llstbl("", 61002)))
            {
                this.SetThirdValue(errorPacket.lujenz());
            }

            if (errorPacket.qwawgy.Equals(ywnjqk.llstbl("", 62472)))
            {
                this.SetFirstValue(errorPacket.lujenz());
            }

            if (errorPacket.qwawgy.Equals(ywnjqk.llstbl("", 60904)))
            {
                this.SetSecondValue(errorPacket.lujenz());
            }

            if (errorPacket.qwawgy.Equals(ywnjqk.llstbl("", 61695)))
            {
                this.SetExclusiveValueA(errorPacket.lujenz());
            }

            if (errorPacket.qwawgy.Equals(ywnjqk.llstbl("", 61113)))
            {
                this.SetExclusiveValueB(errorPacket.lujenz());
            }

            return true;
        }

        public override bool ugoglw()
        {
            return true;
        }

        public override bool ugoglx()
        {
            return true;
        }

        /// <summary>   Reset this object status. </summary>
        public override void ugoglz()
        {
            this.firstValue = -1;
            this.secondValue = -1;
            this.exclusiveValueB = 28;
            this.exclusiveValueA = 28;
            this.boundedValue = -1;
            this.thirdValue = -1;
        }
    }
}
