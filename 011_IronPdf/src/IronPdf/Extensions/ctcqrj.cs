/*
 * Collects the bytes of an embedded object from a stream of callbacks and turns them into an
 * object built by ctcqnl.pclsik. xvvfvl receives named tokens that record sizes, a position,
 * several integer settings and mfpbjm, and it can switch input into a counted raw-byte state.
 * xvvfvj receives one value at a time and appends it to binaryData, either by parsing groups of
 * hex digits or by copying raw bytes. xvvfvk then builds the object through AddBinaryObject and
 * clears binaryData. Which branches run depends on upekbl.dxsbfy() and upekbl.dxsbfx(), checked on
 * each call, and xvvfvp returns the collected fields to their defaults before reuse.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class ctcqrj : ctcqrb
    {
        /// <summary>
        /// inputState takes these values: 1 while counted raw bytes are copied and 0 while hex
        /// digits are collected, though the code compares against the literals directly.
        /// </summary>
        private const int StateBinary = 1;
        private const int StateHex = 0;
        private const int DefaultLimit = 15;

        public const int upekdi = 1;
        public const int upekdj = 0;
        public const int upekdk = 3;
        public const int upekdl = 0;
        public const int upekdm = 7;
        public const int upekdn = 5;

        /// <summary>
        /// Count of raw bytes still expected in state 1, taken from a token's ydt() value; when it
        /// reaches zero, inputState returns to 0.
        /// </summary>
        long bytesRemaining;
        int settingA;
        int settingB;
        int settingC;
        int settingD;
        /// <summary>
        /// Receives each parsed hex byte as a char; xvvfvj creates it on first use and only xvvfvp
        /// clears it.
        /// </summary>
        ctcqts decodedText;
        /// <summary>
        /// Bytes of the object being collected; null means nothing has been collected, and xvvfvk
        /// sets it back to null after building the object.
        /// </summary>
        MemoryStream binaryData;

        /// <summary>
        /// Sizes read via ydt() in xvvfvl and divided in AddBinaryObject; the second pair is
        /// applied only when both of its values are nonzero.
        /// </summary>
        long heightValue;
        long widthValue;
        long secondHeight;
        long secondWidth;

        int modeValue;
        int inputState;

        /// <summary>
        /// Pending text; FlushTextBuffer writes its content without clearing it, and only xvvfvp
        /// replaces it.
        /// </summary>
        StringBuilder textBuffer = new StringBuilder();
        /// <summary>
        /// Hex characters collected so far; reset to empty after every fifth character.
        /// </summary>
        StringBuilder hexDigits = new StringBuilder(0);

        /// <summary>
        /// Position passed to pclsjj; both values start at 42 and xvvfvp restores 42.
        /// </summary>
        int targetX = 42;
        int targetY = 42;

        /// <summary>
        /// The base is constructed with null here, while the other constructor passes msb through.
        /// </summary>
        public ctcqrj() : base(null)
        {
        }

        public ctcqrj(ctcqqs msb) : base(msb)
        {
        }

        /// <summary>
        /// Builds the object from the collected bytes, then sizes and positions it and passes it
        /// on. A decoding exception leaves image null, so nothing is passed on, and exceptions
        /// while passing it on are also swallowed. Always resets inputState to 0 and returns true.
        /// </summary>
        bool AddBinaryObject()
        {
            ctcqnl image = null;

            try
            {
                image = ctcqnl.pclsik(binaryData.ToArray());
            }
            catch
            {
            }

            if (image != null)
            {
                // The first sizing uses width, then height, each divided by ctcrst.yyc(118); the
                // second call follows only when both secondWidth and secondHeight are nonzero.
                image.pclsjf(widthValue / ctcrst.yyc(118), heightValue / ctcrst.yyc(118));
                if (secondWidth != 0L && secondHeight != 0L)
                    image.pclsjf(secondWidth / ctcrst.yyc(118), secondHeight / ctcrst.yyc(118));
                image.pclsjj(targetX, targetY);

                try
                {
                    // The two checks are independent, so when dxsbfy() and dxsbfx() are both true
                    // the same image is passed to wjttks twice.
                    if (upekbl.dxsbfy())
                        upekbl.dxsbfh().wjttks(image);

                    if (upekbl.dxsbfx())
                        upekbl.dxsbfh().wjttks(image);
                }
                catch
                {
                }
            }

            inputState = 0;
            return true;
        }

        private void FlushTextBuffer()
        {
            WriteText(textBuffer.ToString());
        }

        /// <summary>
        /// Writes msc as a ctcqsz through dxsbfn().uldfqr. While dxsbfo().uyyrbm is true, a fixed
        /// prefix is written first and the flag is cleared, so the prefix appears once per setting
        /// of the flag. An empty msc writes nothing itself but can still trigger that prefix.
        /// </summary>
        private void WriteText(string msc)
        {
            if (upekbl.dxsbfo().uyyrbm)
            {
                upekbl.dxsbfn().uldfqr(new ctcqsz(ctcrsw.rxbajm("", 63488)));
                upekbl.dxsbfo().uyyrbm = false;
            }

            if (msc.Length > 0)
                upekbl.dxsbfn().uldfqr(new ctcqsz(msc));
        }

        /// <summary>
        /// Flushes pending text only under dxsbfy(); always returns true.
        /// </summary>
        public override bool xvvfvi()
        {
            if (upekbl.dxsbfy() && textBuffer.Length > 0)
                FlushTextBuffer();

            return true;
        }

        /// <summary>
        /// Takes one input value. In state 0 it is treated as a character and buffered; every fifth
        /// character the group is parsed as hexadecimal, and the (char) and (byte) casts keep the
        /// low 16 and 8 bits. For example, "0014A" is 0x14A = 330, which is appended to decodedText
        /// as char 330 and written as byte 74. A group that is not valid hex is dropped silently.
        /// In state 1 the value is written as a raw byte and counted down.
        /// </summary>
        public override bool xvvfvj(int vxf)
        {
            // Flushes once more than 17 characters are pending, and only under dxsbfy().
            if (upekbl.dxsbfy() && textBuffer.Length > 17)
                FlushTextBuffer();

            if (decodedText == null)
                decodedText = new ctcqts();

            int state = inputState;

            if (state == 0)
            {
                hexDigits.Append((char)vxf);
                if (hexDigits.Length == 5)
                {
                    try
                    {
                        int hexByte = int.Parse(hexDigits.ToString(), NumberStyles.HexNumber);
                        decodedText.necwdw((char)hexByte);
                        if (binaryData == null)
                            binaryData = new MemoryStream();
                        binaryData.WriteByte((byte)hexByte);
                    }
                    catch
                    {
                    }

                    // The reset happens after success or failure alike, so a bad group does not
                    // shift the groups that follow.
                    hexDigits = new StringBuilder();
                }
            }
            else if (state == 1)
            {
                if (binaryData == null)
                    binaryData = new MemoryStream();

                // Only the low 8 bits of vxf are stored.
                binaryData.WriteByte((byte)vxf);
                bytesRemaining -= 1;

                // Reaching exactly zero switches back to hex input; a count of 3, for example,
                // takes three calls. A start count of zero or below never equals zero after
                // decrementing, so input stays in state 1 until something else sets inputState.
                if (bytesRemaining == 0)
                    inputState = 0;
            }

            return true;
        }

        /// <summary>
        /// Called after skptqj(). Under dxsbfy() it flushes text, builds any collected object,
        /// writes a fixed text and returns before reaching the dxsbfx() branch; otherwise, under
        /// dxsbfx(), it only builds the object. Clearing binaryData afterwards makes the next
        /// object start from empty bytes.
        /// </summary>
        public override bool xvvfvk()
        {
            skptqj();

            if (upekbl.dxsbfy())
            {
                if (textBuffer.Length > 0)
                    FlushTextBuffer();

                if (binaryData != null)
                {
                    AddBinaryObject();
                    binaryData = null;
                }

                WriteText(ctcrsw.rxbajm("", 60461));
                return true;
            }

            if (upekbl.dxsbfx() && binaryData != null)
            {
                AddBinaryObject();
                binaryData = null;
            }

            return true;
        }

        /// <summary>
        /// Reacts to a named token vxo by comparing vxo.rgcqmh against fixed strings. The checks
        /// are separate ifs, not else-if, so every match runs, and both blocks run when dxsbfy()
        /// and dxsbfx() are both true. A match may record sizes (ydt), a position and settings
        /// (dqyyge), set mfpbjm, call upekbl.dxsbgt() or start raw-byte input. Returns handled
        /// directly when done is set; otherwise the result depends on dxsbfe().
        /// </summary>
        public override bool xvvfvl(ctcqrm vxo)
        {
            bool handled = false;
            bool done = false;
            string name = vxo.rgcqmh;

            if (upekbl.dxsbfy())
            {
                // Under dxsbfy() done is always true, so the switch below is reached only when
                // dxsbfy() is false and no done-setting name matched under dxsbfx().
                done = true;

                if (name.Equals(ctcrsw.rxbajm("", 57580)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 57917)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60280)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61611)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61443)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61536)))
                {
                    handled = true;
                    // mfpbjm receives 0, 5, 1, 0, 0, 34, 0 or 2 depending on which of these names
                    // matched. Under dxsbfx() these same names are only marked handled, except one
                    // that calls dxsbgt() instead.
                    mfpbjm = 0;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58948)))
                {
                    handled = true;
                    mfpbjm = 5;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61881)))
                {
                    handled = true;
                    mfpbjm = 1;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60151)))
                {
                    handled = true;
                    mfpbjm = 0;
                }
                if (name.Equals(ctcrsw.rxbajm("", 63614)))
                {
                    handled = true;
                    mfpbjm = 0;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61092)))
                {
                    handled = true;
                    mfpbjm = 34;
                }
                if (name.Equals(ctcrsw.rxbajm("", 57546)))
                {
                    handled = true;
                    mfpbjm = 0;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58283)))
                {
                    handled = true;
                    mfpbjm = 2;
                }
                if (name.Equals(ctcrsw.rxbajm("", 63536)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 57860)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 57793)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61337)))
                {
                    // The second size pair is read with ydt() like the first and is only used
                    // inside AddBinaryObject.
                    secondWidth = vxo.ydt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58760)))
                {
                    secondHeight = vxo.ydt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61728)))
                {
                    widthValue = vxo.ydt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60801)))
                {
                    heightValue = vxo.ydt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61205)))
                {
                    // Position values are read with dqyyge() rather than ydt().
                    targetX = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 59858)))
                {
                    targetY = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58833)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61611)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 63732)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58032)))
                {
                    settingD = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 59769)))
                {
                    settingA = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61266)))
                {
                    settingB = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 59203)))
                {
                    settingC = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58699)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60387)))
                {
                    handled = true;
                }
                // Switches xvvfvj to raw-byte input for ydt() bytes and reports the same count to
                // upekbl.dxsbgr.
                if (name.Equals(ctcrsw.rxbajm("", 63275)))
                {
                    inputState = 1;
                    bytesRemaining = vxo.ydt();
                    upekbl.dxsbgr(bytesRemaining);
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58058)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60280)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61944)))
                {
                    handled = true;
                }
            }

            // Repeats the block above with the same names, except that no name here changes mfpbjm
            // and done is set only by names that also call dxsbgt().
            if (upekbl.dxsbfx())
            {
                if (name.Equals(ctcrsw.rxbajm("", 57580)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 57917)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60280)))
                {
                    handled = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61443)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61536)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58948)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61881)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60151)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 63614)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61092)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 57546)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58283)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 63536)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 57860)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 57793)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61337)))
                {
                    secondWidth = vxo.ydt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58760)))
                {
                    secondHeight = vxo.ydt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61728)))
                {
                    widthValue = vxo.ydt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60801)))
                {
                    heightValue = vxo.ydt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61205)))
                {
                    targetX = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 59858)))
                {
                    targetY = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58833)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61611)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 63732)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58032)))
                {
                    settingD = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 59769)))
                {
                    settingA = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61266)))
                {
                    settingB = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 59203)))
                {
                    settingC = vxo.dqyyge();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58699)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60387)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 63275)))
                {
                    inputState = 1;
                    bytesRemaining = vxo.ydt();
                    upekbl.dxsbgr(bytesRemaining);
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 58058)))
                {
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 60280)))
                {
                    done = true;
                    upekbl.dxsbgt();
                    handled = true;
                }
                if (name.Equals(ctcrsw.rxbajm("", 61944)))
                {
                    handled = true;
                }
            }

            if (done)
                return handled;

            // For tokens not settled above, dxsbfe() of 0 or 1 flushes pending text and writes the
            // token's ToString() text, 2 accepts the token silently, and any other value returns
            // false.
            switch (upekbl.dxsbfe())
            {
                case 0:
                    FlushTextBuffer();
                    WriteText(vxo.ToString());
                    handled = true;
                    break;
                case 1:
                    FlushTextBuffer();
                    WriteText(vxo.ToString());
                    handled = true;
                    break;
                case 2:
                    handled = true;
                    break;
                default:
                    handled = false;
                    break;
            }

            return handled;
        }

        /// <summary>
        /// Same behaviour as xvvfvi: flushes pending text only under dxsbfy() and always returns
        /// true.
        /// </summary>
        public override bool xvvfvn()
        {
            if (upekbl.dxsbfy() && textBuffer.Length > 0)
                FlushTextBuffer();

            return true;
        }

        /// <summary>
        /// Restores the collected fields to their defaults; binaryData, hexDigits and mfpbjm are
        /// left unchanged here.
        /// </summary>
        public override void xvvfvp()
        {
            textBuffer = new StringBuilder();
            settingB = 0;
            inputState = 0;
            decodedText = null;
            settingC = 0;
            heightValue = 0;
            secondWidth = 0;
            targetX = 42;
            widthValue = 0;
            targetY = 42;
            settingD = 0;
            secondHeight = 0;
            settingA = 0;
            bytesRemaining = 0;
        }

        /// <summary>
        /// Set only inside xvvfvl and readable from outside.
        /// </summary>
        public int mfpbjm
        {
            get { return modeValue; }
            private set { modeValue = value; }
        }
    }
}
