namespace IronPdf.Extensions
{
    using System;
    using System.IO;
    using System.Text;

    internal sealed class Ascii85 : IByteEncoder
    {
        // Powers of 85, most significant digit first.
        static readonly uint[] NumberMagic = new uint[] { 
            85 * 85 * 85 * 85, 85 * 85 * 85, 85 * 85, 85, 1 };

        // Number of characters in an encoded block.
        const int BlockSize = 5;

        public static bool IsValid(string encoded) {
            if ((encoded == null)) {
                throw new System.ArgumentNullException("name");
            }
            for (
            int i = 0; (i < encoded.Length); i++) {
                if (!IsAscii85Character(encoded[i])) {
                    return false;
                }
            }
            return true;
        }

        public string Encode(byte[] data) {
            if ((data == null)) {
                throw new System.ArgumentNullException("name");
            }
            StringBuilder SB = new System.Text.StringBuilder(((data.Length * 5) 
                            / 4));
            int CurrentByte = 0;
            uint Temp = 0;
            byte[] toByte = data;
            foreach (byte B in toByte) {
                Temp = (Temp | ((uint)B << (24 - (CurrentByte * 8))));
                CurrentByte = (CurrentByte + 1);
                if ((CurrentByte == 4)) {
                    if ((Temp == 0)) {
                        // A block of four zero bytes is written as 'z'.
                        SB.Append('z');
                    }
                    else {
                        WriteSymbol(SB, Temp, 0);
                    }
                    CurrentByte = 0;
                    Temp = ((uint)(0));
                }
            }
            /* Write out what remains. We might have up to 3 bytes left,
	     * placed on the upper end of TEMP.
	     */
            if ((CurrentByte > 0)) {
                WriteSymbol(SB, Temp, (4 - CurrentByte));
            }
            return SB.ToString();
        }

        public byte[] Decode(string encoded) {
            if ((encoded == null)) {
                throw new System.ArgumentNullException("name");
            }
            MemoryStream MS = new System.IO.MemoryStream(((encoded.Length 
                            * 4) 
                            / 5));
            try {
                int CurrentSymbol = 0;
                UInt32 Temp = 0;
                for (
                int I = 0; (I < encoded.Length); I++) {
                    char C = encoded[I];
                    if (((C == 'z') 
                                && (CurrentSymbol == 0))) {
                        // 'z' stands for a block of four zero bytes.
                        WriteByte(MS, Temp, 0);
                        continue;
                    }
                    if (((C < '!') 
                                || (C > 'u'))) {
                        throw new System.FormatException("(name): The given Base32 string contains data that is out" +
                                " of range.\r\n\r\nParameter name: name");
                    }
                    try {
                        Temp = checked(Temp + ((uint)(((long)NumberMagic[CurrentSymbol]) 
                                    * (C - '!'))));
                    }
                    catch (System.OverflowException ex) {
                        throw new System.FormatException("(name): The given Base32 string contains data that is out" +
                                " of range.\r\n\r\nParameter name: name", ex);
                    }
                    CurrentSymbol = (CurrentSymbol + 1);
                    if ((CurrentSymbol == BlockSize)) {
                        // Wrote one block.
                        WriteByte(MS, Temp, 0);
                        CurrentSymbol = 0;
                        Temp = ((uint)(0));
                    }
                }
                if ((CurrentSymbol == 1)) {
                    throw new System.FormatException("(name): End sequence occurred prematurely, the given Base32" +
                            " string is invalid.\r\n\r\nParameter name: name");
                }
                else {
                    if ((CurrentSymbol > 1)) {
                        // Pad the last block with the highest digit ('u').
                        for (
                        int I = CurrentSymbol; (I < BlockSize); I++) {
                            try {
                                Temp = checked(Temp 
                                            + (((uint)84) 
                                                * NumberMagic[I]));
                            }
                            catch (System.OverflowException ex) {
                                throw new System.FormatException("(name): The given Base32 string contains data that is out" +
                                        " of range.\r\n\r\nParameter name: name", ex);
                            }
                        }
                        WriteByte(MS, Temp, (BlockSize - CurrentSymbol));
                    }
                }
                // We're done.
                return MS.ToArray();
            }
            finally {
                if ((MS != null)) {
                    ((System.IDisposable)(MS)).Dispose();
                }
            }
        }

        public bool IsValidCharacter(char C) {
            return IsAscii85Character(C);
        }

        /* Determines if the given character is valid.
         * valid is:
         *   '!' to 'u'
         *   'z'
         * */
        static bool IsAscii85Character(char C) {
            if (((C >= '!') 
                        && (C <= 'u'))) {
                return true;
            }
            return (C == 'z');
        }

        /* Writes the given block to a builder. The number of characters
         * to drop from the back of the block is supplied in BITS. (pass 0 to
         * write out a complete block) */
        static void WriteSymbol(StringBuilder sb, uint Symbol, int Bits) {
            char[] Result = new char[BlockSize];
            int I;
            // Work in reverse, least significant digit last.
            for (
            I = (BlockSize - 1); (I >= 0); I--) {
                int Range = ((int)((Symbol % 85)));
                Result[I] = ((char)(Range + 33));
                Symbol = (Symbol / 85);
            }
            if ((Bits != 0)) {
                Array.Resize<char>(ref Result, (BlockSize - Bits));
            }
            sb.Append(Result);
        }

        // Writes the block to a stream, high order byte first, leaving out
        // the given number of bytes at the end (0 writes all four).
        static void WriteByte(Stream MS, UInt32 Block, int Count) {
            Stream S = MS;
            byte B0 = ((byte)((Block >> 24)));
            S.WriteByte(B0);
            if ((Count == 3)) {
                return;
            }
            MS.WriteByte(((byte)(((Block >> 16) 
                            & 0xFF))));
            if ((Count == 2)) {
                return;
            }
            MS.WriteByte(((byte)(((Block >> 8) 
                            & 0xFF))));
            if ((Count == 1)) {
                return;
            }
            MS.WriteByte(((byte)((Block & 0xFF))));
        }
    }
}
