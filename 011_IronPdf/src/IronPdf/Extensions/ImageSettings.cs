/*
 * Holds the numeric and boolean parameters of an image and writes them as a token sequence when
 * ynpbao is called. The values are written in a fixed order. After them come one token per mode
 * and optional flag tokens, and the sequence always ends with exactly one of two closing tokens.
 * ImageObject sets the first and second flags on this instance just before asking it to write, so
 * those flags reflect its entry table.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ImageSettings : ofoskf
    {
        private readonly int fourthValue;
        private bool firstFlag;
        private bool secondFlag;
        private readonly int secondValue;
        private readonly int thirdValue;
        private bool finalFlag;

        public const int C_jpeg = 2;

        public const int C_raw = 1;

        public const int C_unencoded = 0;

        public const int TC_4bit_color = 1;

        public const int TC_8bit_grayscale = 0;

        public const int TC_8bit_palletteColor = 2;

        private readonly int firstValue;

        private int extraValue;

        private int firstMode;

        private int secondMode;

        /// <summary>
        /// The constructor arguments are not written in their parameter order: ynpbao writes
        /// second, first, third, fourth, then the separately set extra value.
        /// </summary>
        public ImageSettings(int first, int second, int third, int fourth)
        {
            firstValue = first;
            secondValue = second;
            thirdValue = third;
            fourthValue = fourth;
        }

        /// <summary>
        /// Called by ImageObject.ynpbao when its entry table holds the matching key, so the flag is
        /// set right before ynpbao here writes it.
        /// </summary>
        protected internal void SetFirstFlag(bool value)
        {
            firstFlag = value;
        }

        protected internal void SetSecondFlag(bool value)
        {
            secondFlag = value;
        }

        /// <summary>
        /// Also read by ImageObject, which adds a boolean entry when this returns true.
        /// </summary>
        public bool HasFinalFlag()
        {
            return finalFlag;
        }

        public void SetFinalFlag(bool value)
        {
            finalFlag = value;
        }

        public void SetFirstMode(int value)
        {
            firstMode = value;
        }

        public void SetSecondMode(int value)
        {
            secondMode = value;
        }

        public void SetExtraValue(int value)
        {
            extraValue = value;
        }

        /// <summary>
        /// Each field is written as a fixed token followed by its value converted by evbhmf. No
        /// arithmetic happens inside the checked block, so it has no effect on these writes.
        /// </summary>
        public override void ynpbao(Stream stream)
        {
            int functionFlags;
            checked
            {
                stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279365)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279365)).Length);
                stream.Write(this.evbhmf(secondValue), ofoxdg.ryfcoj(0), this.evbhmf(secondValue).Length);
                stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279201)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279201)).Length);
                stream.Write(this.evbhmf(firstValue), ofoxdg.ryfcoj(0), this.evbhmf(firstValue).Length);
                stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279211)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279211)).Length);
                stream.Write(this.evbhmf(thirdValue), ofoxdg.ryfcoj(0), this.evbhmf(thirdValue).Length);
                stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279382)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279382)).Length);
                stream.Write(this.evbhmf(fourthValue), ofoxdg.ryfcoj(0), this.evbhmf(fourthValue).Length);
                stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279388)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279388)).Length);
                stream.Write(this.evbhmf(extraValue), ofoxdg.ryfcoj(0), this.evbhmf(extraValue).Length);

                // Only mode values 0, 1 and 2 write a token; any other value writes nothing for
                // that mode.
                functionFlags = firstMode;
                switch (functionFlags)
                {
                    case 0:
                        stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279225)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279225)).Length);
                        break;
                    case 1:
                        stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279182)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279182)).Length);
                        break;
                    case 2:
                        stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279169)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279169)).Length);
                        break;
                }

                // The flag token follows its mode's token, so the first flag's token always comes
                // after firstMode's and before anything for secondMode.
                if (firstFlag)
                {
                    stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279188)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279188)).Length);
                }

                functionFlags = secondMode;
                switch (functionFlags)
                {
                    case 0:
                        stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279271)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279271)).Length);
                        break;
                    case 1:
                        stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279292)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279292)).Length);
                        break;
                    case 2:
                        stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279247)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279247)).Length);
                        break;
                }

                if (secondFlag)
                {
                    stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279236)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279236)).Length);
                }

                // Exactly one closing token is written: 279255 with an early return when finalFlag
                // is set, otherwise 279082.
                if (finalFlag)
                {
                    stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279255)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279255)).Length);
                    return;
                }

                stream.Write(ofoshn.avdh(ofoxdf.ryfcoj(279082)), ofoxdg.ryfcoj(0), ofoshn.avdh(ofoxdf.ryfcoj(279082)).Length);
            }
        }
    }
}
