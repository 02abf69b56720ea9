/*
 * Computes a 16-byte MD5-style digest of a string or byte array, and defines two classes
 * implementing esmdon that carry a set of string fields plus an assembly and a timestamp. The
 * digest class pads the input, cuts it into 64-byte blocks, and folds each block into four running
 * state words, which become the result. All of its working state lives in instance fields that are
 * reset at the start of each call. esmdyn is filled through setters, while esmdym copies any
 * esmdon once, in its constructor.
 */
using System;
using System.Text;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Every hashing call overwrites the shared fields, so one instance must not hash on two
    /// threads at once.
    /// </summary>
    internal sealed class esmdyl
    {
        private readonly UInt32[] sineTable = new UInt32[64];
        /// <summary>
        /// Per-step left-rotate amounts, one row of 16 for each of the four rounds.
        /// </summary>
        private readonly Int32[] shiftAmounts = { 7, 12, 17, 22, 7, 12, 17, 22, 7, 12, 17, 22, 7, 12, 17, 22,
                                    5, 9, 14, 20, 5, 9, 14, 20, 5, 9, 14, 20, 5, 9, 14, 20,
                                    4, 11, 16, 23, 4, 11, 16, 23, 4, 11, 16, 23, 4, 11, 16, 23,
                                    6, 10, 15, 21, 6, 10, 15, 21, 6, 10, 15, 21, 6, 10, 15, 21 };
        private UInt32 stateA = 0x67452301;
        private UInt32 stateB = 0xefcdab89;
        private UInt32 stateC = 0x98badcfe;
        private UInt32 stateD = 0x10325476;
        private readonly UInt32[] blockWords = new UInt32[16];
        private Byte[] message;
        public Byte[] eumxlm(String text) => eumxln(Encoding.UTF8.GetBytes(text));
        public Byte[] eumxln(Byte[] data)
        {
            // The state words are reset here, so a digest never depends on an earlier call on the
            // same instance.
            message = data;
            stateA = 0x67452301;
            stateB = 0xefcdab89;
            stateC = 0x98badcfe;
            stateD = 0x10325476;
            {
            // The table is rebuilt on every call from |sin(i+1)| scaled by UInt32.MaxValue plus
            // one, and the cast drops the fraction.
            for(var i = 0; i < 64; ++i) sineTable[i] = (UInt32)(Math.Abs(Math.Sin(i + 1)) * UInt32.MaxValue + 1);
            }
            Byte[] padded = PadMessage();
            UInt32 padded_length;
            {
            // This is the padded length in 32-bit words, so dividing by 16 gives the block count.
            // For example, 64 bytes is 16 words, which is one block.
            padded_length = (UInt32)((padded.Length * 8) / 32);
            for(UInt32 j = 0; j < padded_length / 16; j++) { LoadBlock(padded, j); TransformBlock(); }
            }
            Byte[] result = new Byte[16];
            // The words are written in the order A, B, C, D, each in BitConverter's platform byte
            // order.
            Array.Copy(BitConverter.GetBytes(stateA), 0, result, 0, 4);
            Array.Copy(BitConverter.GetBytes(stateB), 0, result, 4, 4);
            Array.Copy(BitConverter.GetBytes(stateC), 0, result, 8, 4);
            Array.Copy(BitConverter.GetBytes(stateD), 0, result, 12, 4);
            return result;
        }
        private void TransformBlock()
        {
            UInt32 a = stateA;
            UInt32 b = stateB;
            UInt32 c = stateC;
            UInt32 d = stateD;
            UInt32 f = 0;
            Int32 g = 0;
            for(var i = 0; i < 64; ++i) {
                // Each group of 16 steps uses its own mixing function and word-index formula. For
                // example, step 17 reads word (5*17+1)%16 = 6.
                if(i >= 0 && i <= 15) { f = (b & c) | ((~b) & d); g = i; }
                else if(i >= 16 && i <= 31) { f = (b & d) | (c & (~d)); g = (5 * i + 1) % 16; }
                else if(i >= 32 && i <= 47) { f = b ^ c ^ d; g = (3 * i + 5) % 16; }
                else if(i >= 48 && i <= 63) { f = c ^ (b | (~d)); g = (7 * i) % 16; }
                // The registers rotate: d takes c, c takes b, a takes the old d, and the new b is
                // the old b plus the rotated sum.
                var temp = d;
                d = c;
                c = b;
                var x = a + f + sineTable[i] + blockWords[g];
                // This is a 32-bit left rotate. The amounts run from 4 to 23, so both shift counts
                // stay between 1 and 31.
                x = (x << shiftAmounts[i]) | (x >> (32 - shiftAmounts[i]));
                b = b + x;
                a = temp;
            }
            // The block's result is added into the running state, which carries it to the next
            // block.
            stateA = stateA + a;
            stateB = stateB + b;
            stateC = stateC + c;
            stateD = stateD + d;
        }
        private void LoadBlock(Byte[] buffer, UInt32 blockIndex)
        {
            // Shifting left by 6 multiplies the block number by 64, giving the block's byte
            // offset.
            blockIndex = blockIndex << 6;
            // Words are read little-endian, so the byte at offset i becomes the low byte.
            for(var i = 0; i < 64; i += 4) blockWords[(int)(i >> 2)] = ((UInt32)buffer[(int)blockIndex + (i + 3)] << 24) | ((UInt32)buffer[(int)blockIndex + (i + 2)] << 16) | ((UInt32)buffer[(int)blockIndex + (i + 1)] << 8) | buffer[(int)(blockIndex + i)];
        }
        private Byte[] PadMessage()
        {
            UInt32 pad_size;
            byte[] bytes;
            var original_length = ((UInt64)message.Length * 8);
            // Padding aims for a length of 448 bits mod 512. An empty input gives 448 bits, or 64
            // bytes in total. A 60-byte input gives -32, which becomes 480 after the next line,
            // for 128 bytes in total.
            var free_bits = (512 - message.Length * 8 % 512) - 64;
            var padbits = (free_bits + 512) % 512;
            pad_size = (UInt32)padbits;
            // A 56-byte input is already at 448 bits, so a full 512 bits is added to leave room
            // for the 0x80 marker.
            if(pad_size == 0)
            {
                pad_size = 512;
            }
            uint padded_length = (UInt32)(message.Length + pad_size / 8 + 8);
            bytes = new byte[padded_length];
for(var i = 0; i < message.Length; ++i) bytes[i] = message[i];
            // The bytes after the marker stay zero, because the new array starts zeroed.
            bytes[message.Length] = 0x80;
            // The bit length goes little-endian into the last 8 bytes. At j=8 the low byte is
            // written at padded_length-8.
            for(var j = 8; j > 0; --j) bytes[padded_length - j] = (Byte)((original_length >> (8 - j) * 8) & 0xff);
            return bytes;
        }
    }
    internal class esmdym : esmdon
    {
        private readonly System.Reflection.Assembly assembly;
        private readonly System.DateTime timestamp;
        private readonly String label;
        private readonly String detail;
        private readonly String name;
        private readonly String extra;
        private readonly String settingA;
        private readonly String settingB;
        private readonly String settingC;
        private readonly String settingD;
        private readonly String constantA;
        private readonly String constantB;
        private readonly String constantC;
        public System.Reflection.Assembly xcvinw => assembly;
        public System.DateTime xcvinx => timestamp;
        public String xcviny => label;
        public String xcvinz => detail;
        public String eeyynk => name;
        public String xcvioh => extra;
        public String xcvioa => settingA;
        public String xcvioc => settingB;
        public String xcviod => settingC;
        public String xcvioe => settingD;
        public String xcviob => constantA;
        public String xcviof => constantB;
        public String xcviog => constantC;
        /// <summary>
        /// The source's xcviny is stored as name, which is exposed through eeyynk, while label is
        /// set to empty. As a result, xcviny on the copy returns an empty string.
        /// </summary>
        public esmdym(esmdon source)
        {
            assembly = source.xcvinw;
            timestamp = source.xcvinx;
            label = "";
            name = source.xcviny;
            settingA = source.xcvioa;
            settingB = source.xcvioc;
            settingC = source.xcviod;
            settingD = source.xcvioe;
            constantA = source.xcviob;
            constantB = source.xcviof;
            constantC = source.xcviog;
            extra = source.xcvioh;
            detail = source.xcvinz;
        }
    }
    internal class esmdyn : esmdon
    {
        /// <summary>
        /// Both values are read on every access, so xcvinx differs between reads.
        /// </summary>
        public System.Reflection.Assembly xcvinw => typeof(esmdyn).Assembly;
        public System.DateTime xcvinx => DateTime.UtcNow;
        private String name;
        public String xcviny {
            get => name;
            set => name = value;
        }
        private String detail;
        public String xcvinz {
            get => detail;
            set => detail = value;
        }
        private String settingA = "";
        public String xcvioa {
            get => settingA;
            set => settingA = value;
        }
        private String settingB = "";
        public String xcvioc {
            get => settingB;
            set => settingB = value;
        }
        private String settingC = "";
        public String xcviod {
            get => settingC;
            set => settingC = value;
        }
        private String settingD = "";
        public String xcvioe {
            get => settingD;
            set => settingD = value;
        }
        private readonly String constantA = "";
        public String xcviob => constantA;
        private readonly String constantB = "";
        public String xcviof => constantB;
        private readonly String constantC = "";
        public String xcviog => constantC;
        private String extra = "";
        public String xcvioh {
            get => extra;
            set => extra = value;
        }
        /// <summary>
        /// Only the name is taken from the caller. Detail and all the settings start as empty
        /// strings.
        /// </summary>
        public esmdyn(String nameValue)
        {
            xcviny = nameValue;
            xcvinz = "";
        }
    }
}
