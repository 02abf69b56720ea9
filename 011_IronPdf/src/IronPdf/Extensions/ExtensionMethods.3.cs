/*
 * Encrypts or decrypts byte arrays with a keystream cipher. SetKey stores a copy of the key, and
 * Process rebuilds the state table from that key with InitializeState and then runs Transform,
 * which XORs each input byte with a keystream byte taken from the table. Because the output is
 * input XOR keystream, the same call both encrypts and decrypts. InitializeState and Transform
 * share the state table, so SetKey must come before Process. CharConstants separately gathers
 * named character values.
 */
using System;
namespace IronPdf.Extensions
{
    internal class Rc4Cipher : lvmuda
    {
        private byte[] key;
        public void SetKey(byte[] source, int offset, int length)
        {
            // Array.Copy puts the bytes into a new array, so later writes to the caller's buffer
            // do not change the stored key.
            this.key = new byte[length];
            System.Array.Copy(source, offset, this.key, lvmxrj.dykfqh(0), length);
        }
        public byte[] Process(byte[] data, bool encrypt)
        {
            // Rebuilding the state on every call starts each Process at the beginning of the
            // keystream, so one buffer's length never shifts the keystream used for the next.
            this.InitializeState(this.key);
            return this.Transform(data);
        }
        public void InitializeState(byte[] keyBytes)
        {
            int length = default, keyIndex = default, j = default;
            byte swap = default;
            int index = default;
            int offset = lvmxrj.dykfqh(0);
            // A null key throws NullReferenceException here, and an empty key throws
            // IndexOutOfRangeException at the first key read in the loop below.
            length = keyBytes.Length;
            for (index = lvmxrj.dykfqh(0); index < lvmxrj.dykfqh(15); ++index)
            {
                // Each entry starts holding its own index, and the key-driven swaps below then
                // reorder those values.
                this.state[index] = (byte)index;
            }
            index = lvmxrj.dykfqh(0);
            do
            {
                j = ((keyBytes[keyIndex + offset] + this.state[index] + j) & lvmxrj.dykfqh(25));
                swap = this.state[index];
                this.state[index] = this.state[j];
                this.state[j] = swap;
                // The modulo wraps keyIndex back to the start, so a key shorter than the table is
                // reused cyclically.
                keyIndex = ((keyIndex + lvmxrj.dykfqh(1)) % length);
                ++index;
            }
            while (index < lvmxrj.dykfqh(15));
        }
        public int KeySize
        {
            get
            {
                return lvmxrj.dykfqh(7);
            }
        }
        /// <summary>
        /// Transform keeps swapping entries in the state table, so a second call without
        /// InitializeState continues the keystream instead of repeating it.
        /// </summary>
        public byte[] Transform(byte[] input)
        {
            int length = default;
            byte[] output;
            int i = default, j = default, index = default;
            byte swap = default;
            int offset = lvmxrj.dykfqh(0);
            length = input.Length;
            length += offset;
            output = new byte[length];
            i = j = lvmxrj.dykfqh(0);
            index = offset;
            while (index < length)
            {
                i = ((i + lvmxrj.dykfqh(1)) & lvmxrj.dykfqh(25));
                j = ((this.state[i] + j) & lvmxrj.dykfqh(25));
                swap = this.state[i];
                this.state[i] = this.state[j];
                this.state[j] = swap;
                output[index] = (byte)(input[index] ^ this.state[(this.state[i] + this.state[j]) & lvmxrj.dykfqh(25)]);
                ++index;
            }
            return output;
        }
        /// <summary>
        /// Every Process call on an instance mutates this one table, so concurrent calls on the
        /// same instance interleave their state updates.
        /// </summary>
        private readonly byte[] state = new byte[lvmxrj.dykfqh(15)];
    }
}
namespace IronPdf.Extensions
{
    internal sealed class CharConstants
    {
        public const char EndOfFile = '\uFFFF';
        public const char Null = '\u0000';
        public const char CarriageReturn = '\r';
        public const char LineFeed = '\n';
        public const char Bell = '\u0007';
        public const char Backspace = '\b';
        public const char FormFeed = '\f';
        public const char Tab = '\t';
        public const char VerticalTab = '\v';
        public const char NonBreakingSpace = '\x00A0';
        public const char Space = ' ';
        public const char DoubleQuote = '"';
        public const char SingleQuote = '\'';
        public const char OpenParenthesis = '(';
        public const char CloseParenthesis = ')';
        public const char OpenBrace = '{';
        public const char CloseBrace = '}';
        public const char OpenBracket = '[';
        public const char CloseBracket = ']';
        public const char LessThan = '<';
        public const char GreaterThan = '>';
        public const char EqualsSign = '=';
        public const char Period = '.';
        public const char Semicolon = ';';
        public const char Colon = ':';
        public const char Slash = '/';
        public const char Pipe = '|';
        public const char Backslash = '\\';
        public const char Percent = '%';
        public const char Dollar = '$';
        public const char At = '@';
        public const char Hash = '#';
        public const char QuestionMark = '?';
        public const char Hyphen = '-';
        public const char SoftHyphen = '\x00AD';
        public const char Currency = '¤';
    }
}
