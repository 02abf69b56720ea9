/*
 * Decodes a stream of variable-width codes, each naming a table entry of bytes, and grows the
 * table as it goes. ydneev resets the shared fields and then takes codes from NextCode, which
 * pulls bits from data through bitBuffer. Each entry is written out, and AddEntry appends the
 * previous entry plus one byte, changing codeSize at set table sizes. InitializeTable runs at the
 * start and on each reset code.
 */
using System;

using System.IO;



namespace IronPdf.Extensions
{
    /// <summary>
    /// Implements LZW filter
    /// </summary>
    internal sealed class dquuop : dquuom
    {
        /// <summary>
        /// NextCode indexes this array by codeSize minus a constant. An index outside the array
        /// throws inside NextCode's try and is reported as end of data.
        /// </summary>
        private readonly int[] bitMasks =
                                     {
                                         dquyjj.rdaihh(126), dquyjj.rdaihh(383), dquyjj.rdaihh(895), dquyjj.rdaihh(1919), dquyjj.rdaihh(3967), dquyjj.rdaihh(7088), dquyjj.rdaihh(15680), dquyjj.rdaihh(32266),
                                         dquyjj.rdaihh(65439), dquyjj.rdaihh(130784), dquyjj.rdaihh(261472), dquyjj.rdaihh(522850), dquyjj.rdaihh(1045606), dquyjj.rdaihh(2091121), dquyjj.rdaihh(4182165),
                                         dquyjj.rdaihh(8366260), dquyjj.rdaihh(16734453), dquyjj.rdaihh(33470846)
                                     };

        /// <summary>
        /// One decode's state, shared by NextCode, AddEntry and InitializeTable and reset by each
        /// ydneev call.
        /// </summary>
        private int position;
        private byte[] data;
        private int bitsInBuffer;
        private int bitBuffer;
        private byte[][] table;
        private int tableSize;
        private int codeSize;

        /// <summary>
        /// Stores a copy of oldBytes plus newByte at tableSize. Reaching a listed size changes
        /// codeSize, so the next code is read at the new width.
        /// </summary>
        private void AddEntry(byte[] oldBytes, byte newByte)
        {
            int length = oldBytes.Length;
            byte[] newBytes = new byte[length + dquyjj.rdaihh(1)];

            Array.Copy(oldBytes, dquyjj.rdaihh(0), newBytes, dquyjj.rdaihh(0), length);
            
            newBytes[length] = newByte;
            table[tableSize++] = newBytes;
            
            if ((tableSize == dquyjj.rdaihh(3029)))
            {
                codeSize = dquyjj.rdaihh(14);
            }
            else if ((tableSize == dquyjj.rdaihh(1199)))
            {
                codeSize = dquyjj.rdaihh(59);
            }
            else if ((tableSize == dquyjj.rdaihh(1202)))
            {
                codeSize = dquyjj.rdaihh(58);
            }
        }

        /// <summary>
        /// Each filled slot holds one byte equal to its index. Slots between those and the starting
        /// tableSize stay null.
        /// </summary>
        private void InitializeTable()
        {
            table = new byte[dquyjj.rdaihh(2113)][];
            for (int i = dquyjj.rdaihh(0); (i < dquyjj.rdaihh(16)); i++)
            {
                table[i] = new byte[dquyjj.rdaihh(1)];
                byte[] tmp = table[i];
                int index = dquyjj.rdaihh(0);
                byte val = (byte) i;
                tmp[index] = val;
            }
            tableSize = dquyjj.rdaihh(18);
            codeSize = dquyjj.rdaihh(31);
        }

        private int NextCode
        {
            get
            {
                try
                {
                    // A second byte is read only if the buffer still holds fewer bits than
                    // codeSize. The top codeSize bits form the code and leave the count. Reading
                    // past data throws, and the catch turns that into the end code, so short input
                    // simply ends decoding.
                    bitBuffer = bitBuffer << dquyjj.rdaihh(4) | data[position++] & dquyjj.rdaihh(25);
                    bitsInBuffer += dquyjj.rdaihh(4);
                    if ((bitsInBuffer < codeSize))
                    {
                        bitBuffer = bitBuffer << dquyjj.rdaihh(4) | data[position++] & dquyjj.rdaihh(25);
                        bitsInBuffer += dquyjj.rdaihh(4);
                    }
                    int code = (bitBuffer >> (bitsInBuffer - codeSize & dquyjj.rdaihh(94))) & bitMasks[codeSize - dquyjj.rdaihh(31)];
                    bitsInBuffer -= codeSize;
                    return code;
                }
                catch
                {
                    return dquyjj.rdaihh(17); // This is "EOD" :)
                }
            }
        }

        public override byte[] ydneev(byte[] encoded, dquuol parms)
        {
            // Input shorter than two bytes throws on these reads.
            if ((encoded[dquyjj.rdaihh(0)] == 0 && encoded[dquyjj.rdaihh(1)] == dquyjj.rdaihh(1)))
            {
                throw new Exception(dquyji.rdaihe(616763));
            }
            MemoryStream bos = new MemoryStream(); 

            data = encoded;
            position = dquyjj.rdaihh(0);
            bitsInBuffer = dquyjj.rdaihh(0);
            bitBuffer = dquyjj.rdaihh(0);
            InitializeTable();
            int b = NextCode;
            int old = dquyjj.rdaihh(0);
            byte[] bits;
            while ((b != dquyjj.rdaihh(17)))
            {
                if ((b == dquyjj.rdaihh(16)))
                {
                    // After a reset the first code is written with no entry added, since there is
                    // no previous code to extend.
                    InitializeTable();
                    b = NextCode;
                    
                    if ((b == dquyjj.rdaihh(17))) break;
                    
                    bos.Write(table[b], dquyjj.rdaihh(0), table[b].Length);
                    old = b;
                    b = NextCode;
                } else
                {
                    if ((b < tableSize))
                    {
                        bits = table[b];
                        bos.Write(bits, dquyjj.rdaihh(0), bits.Length);
                        AddEntry(table[old], bits[dquyjj.rdaihh(0)]);
                    }
                    else
                    {
                        // An unknown code can only be the previous entry plus that entry's own
                        // first byte, so the entry is built, written and added at once.
                        bits = table[old];
                        byte[] entry = new byte[bits.Length + dquyjj.rdaihh(1)];
                        Array.Copy(bits, dquyjj.rdaihh(0), entry, dquyjj.rdaihh(0), bits.Length);
                        entry[bits.Length] = bits[dquyjj.rdaihh(0)];
                        bos.Write(entry, dquyjj.rdaihh(0), entry.Length);
                        AddEntry(bits, bits[dquyjj.rdaihh(0)]);
                    }
                    old = b;
                    b = NextCode;
                }
            }

            return ((bos.Length < dquyjj.rdaihh(0))) ? ((null)) : (bos.ToArray());
            
        }  // end of method decode

        public override byte[] ydneew(byte[] raw)
        {
            throw new NotImplementedException(dquyji.rdaihe(616742));
        }
    }
}
