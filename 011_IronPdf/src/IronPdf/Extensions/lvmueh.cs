/*
 * Splits a byte array into tokens, one per call, for the callers of this class to read. awjr walks
 * the bytes in data and keeps a two-character window, current and next. When data runs out, awjr
 * sets current to a sentinel value that every loop checks for. Most reading methods start with
 * awjs and collect the token's characters in buffer. Each returns an integer type code; all except
 * ebvceg and ebvceh also store that code in tokenType. Results are read through TokenText, busnwp
 * and NumberValue, and busnwr moves the read position.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 从字节数组中逐个读取PDF标记的词法分析器。
    /// </summary>
    internal partial class lvmueh
    {
        /// <summary>
        /// Indexed by digits, the count of fraction digits ebvceh kept; the accumulated digits are
        /// divided by the entry at that index to give numberValue.
        /// </summary>
        private static readonly double[] decimalDivisors;
        private readonly byte[] data;
        /// <summary>
        /// Index of the next byte awjr loads into next, so it runs one byte ahead of next and two
        /// ahead of current.
        /// </summary>
        private int position;
        private char current;
        private char next;
        /// <summary>
        /// Set only by ebvceh; busnwp casts it to int, so the high bits of a long value are lost
        /// there.
        /// </summary>
        private long integerValue;
        private double numberValue;
        private int tokenType;
        /// <summary>
        /// Holds the current token's text; besides the reading methods, awjr appends to it when the
        /// data runs out.
        /// </summary>
        private readonly StringBuilder buffer = new StringBuilder();

        /// <summary>
        /// 创建一个新的词法分析器,用于读取字节数组。
        /// </summary>
        /// <param name="bytes">要读取的字节数组。</param>
        public lvmueh(byte[] bytes)
        {
            data = bytes;
            position = lvmxrj.dykfqh(0);
        }

        /// <summary>
        /// 创建一个新的词法分析器,用于读取内存流的内容。
        /// </summary>
        /// <param name="stream">要读取的内存流。</param>
        public lvmueh(MemoryStream stream)
        {
            // ToArray copies the whole stream content regardless of the stream's Position.
            data = stream.ToArray();
            position = lvmxrj.dykfqh(0);
        }

        /// <summary>
        /// 读取注释,直到行尾或数据结束。
        /// </summary>
        /// <returns>后续标记的类型。</returns>
        public int ebvced()
        {
            awjs();
            char c;
            // awjt appends current before advancing, so the character that stops the loop becomes
            // current without being appended.
            for (; (c = awjt()) != lvmxrj.dykfqh(13) && c != lvmxrj.dykfqh(165); ) ;
            return tokenType = lvmxrj.dykfqh(1);
        }

        /// <summary>
        /// 跳过标记,直到遇到结束关键字。
        /// </summary>
        public int ebvcee()
        {
            // Set once the name token checked below has been seen; it stays set for the rest of
            // the loop.
            bool found = false;
            for (; ; )
            {
                // Reads one full token per pass, which updates tokenType and TokenText for the
                // checks below.
                ebvcec();
                // Type code 2 is the one ebvcef stores for names; TokenText builds a new string on
                // each read.
                if (!found && tokenType == lvmxrj.dykfqh(2)
                    && (TokenText == lvmxri.dykfqh(357177) || TokenText == lvmxri.dykfqh(357134)))
                {
                    found = true;
                }
                // Code 29 is the keyword type stored by ebvcei, so only a keyword token with this
                // exact text ends the scan.
                if (tokenType == lvmxrj.dykfqh(29) && TokenText == lvmxri.dykfqh(357125))
                {
                    break;
                }
                if (current == lvmxrj.dykfqh(165))
                {
                    break;
                }
            }
            // When the name was found, characters are first skipped up to one two-character pair,
            // then up to a second pair; without it only the second skip runs.
            if (found)
            {
                while (current != lvmxrj.dykfqh(165) && (current != lvmxrj.dykfqh(412) || next != lvmxrj.dykfqh(113))) awjr();
            }
            while (current != lvmxrj.dykfqh(165) && (current != lvmxrj.dykfqh(119) || next != lvmxrj.dykfqh(123))) awjr();
            return lvmxrj.dykfqh(0);
        }

        /// <summary>
        /// 读取名称,并解码其中的十六进制转义。
        /// </summary>
        /// <returns>后续标记的类型。</returns>
        public int ebvcef()
        {
            awjs();
            for (; ; )
            {
                var c = awjt();
                // Only a whitespace or delimiter character ends the name; it is left in current
                // and not appended.
                if (ebvcec(c) || ebvcee(c)) return tokenType = lvmxrj.dykfqh(2);
                // The marker has become current without being appended, so it never enters the
                // text.
                if (c == lvmxrj.dykfqh(94))
                {
                    // After this step current and next hold the two escape digits.
                    awjr();
                    char[] hex = new char[lvmxrj.dykfqh(7)];
                    hex[lvmxrj.dykfqh(0)] = current;
                    hex[lvmxrj.dykfqh(1)] = next;
                    // Current now holds the second digit, and replacing it with the decoded
                    // character makes the next awjt append that character and then step past the
                    // digit.
                    awjr();
                    c = (char)int.Parse(new string(hex), (NumberStyles)lvmxrj.dykfqh(172));
                    current = c;
                }
            }
        }

        /// <summary>
        /// Collects text up to a closing pair of equal characters. Both characters of the pair end
        /// up in buffer, and the character after them is skipped. Returns its code without storing
        /// it in tokenType.
        /// </summary>
        protected int ebvceg()
        {
            awjs();
            buffer.Append(current);
            char c;
            do
            {
                buffer.Append(c = awjr());
            }
            while (c != lvmxrj.dykfqh(165) && (c != lvmxrj.dykfqh(113) || next != lvmxrj.dykfqh(113)));
            buffer.Append(awjr());
            awjr();
            return lvmxrj.dykfqh(79);
        }

        /// <summary>
        /// 读取数字,假定当前字符是数字的开头。
        /// </summary>
        /// <returns>后续标记的类型。</returns>
        public int ebvceh()
        {
            long value = lvmxrj.dykfqh(0);
            awjs();
            bool negative = false;
            bool hasPoint = false;
            int digits = lvmxrj.dykfqh(0);
            char c = current;
            // One of two leading sign characters may come first and is kept in the text; only the
            // second sets negative.
            if (c == lvmxrj.dykfqh(100))
            {
                buffer.Append(c);
                c = awjr();
            }
            else if (c == lvmxrj.dykfqh(64))
            {
                negative = true;
                buffer.Append(c);
                c = awjr();
            }
            while (true)
            {
                if (char.IsDigit(c))
                {
                    buffer.Append(c);
                    // digits grows only after the point, so this cap limits fraction digits only.
                    // Further fraction digits still reach the text but not value.
                    if (digits < lvmxrj.dykfqh(13))
                    {
                        value = lvmxrj.dykfqh(13) * value + c - lvmxrj.dykfqh(102);
                        if (hasPoint) digits += lvmxrj.dykfqh(1);
                    }
                }
                else
                {
                    if (c != lvmxrj.dykfqh(37))
                    {
                        break;
                    }
                    // A second point is reported through lvmuhp.riklpi.
                    if (hasPoint) lvmuhp.riklpi(lvmxri.dykfqh(357126));
                    hasPoint = true;
                    buffer.Append(c);
                }
                c = awjr();
            }
            if (negative) value = -value;
            if (hasPoint)
            {
                // A point with no digits after it, as in text ending in a point, keeps the value
                // as a whole number in both fields.
                if (digits > lvmxrj.dykfqh(0))
                {
                    numberValue = value / decimalDivisors[digits];
                }
                else
                {
                    numberValue = value;
                    integerValue = value;
                }
                // Decimal results return their own code without setting tokenType.
                return lvmxrj.dykfqh(18);
            }
            integerValue = value;
            numberValue = Convert.ToDouble(value);
            // An integer outside this range is passed to lvmuhp.riklpi, and -1 comes back only if
            // that call returns.
            if (value < lvmxrj.dykfqh(296) && value >= lvmxrj.dykfqh(670))
            {
                return lvmxrj.dykfqh(7);
            }
            lvmuhp.riklpi(value);
            return -1;
        }

        /// <summary>
        /// 读取关键字。
        /// </summary>
        /// <returns>后续标记的类型。</returns>
        public int ebvcei()
        {
            awjs();
            char c = current;
            while (ebvced(c)) c = awjt();
            tokenType = lvmxrj.dykfqh(29);
            return tokenType;
        }

        /// <summary>
        /// 读取括号内的字符串,处理嵌套括号、转义和UTF-16文本。
        /// </summary>
        /// <returns>后续标记的类型。</returns>
        public int ebvcej()
        {
            awjs();
            int depth = lvmxrj.dykfqh(0);
            bool wide = false;
            // Steps past the opening character, which is not appended.
            char c = awjr();
            // A matching two-byte mark switches to wide mode. There each character is built from
            // two bytes, the first times a factor plus the second.
            if (c == lvmxrj.dykfqh(14) && next == lvmxrj.dykfqh(25))
            {
                awjr();
                char high = awjr();
                // Only the high byte is tested, so in wide mode a closing character or end of data
                // in that byte ends the string.
                if (high == lvmxrj.dykfqh(99) || high == lvmxrj.dykfqh(165))
                {
                    awjr();
                    tokenType = lvmxrj.dykfqh(8);
                    return tokenType;
                }
                wide = true;
                c = (char)(high * lvmxrj.dykfqh(15) + awjr());
            }
            for (; ; )
            {
                // In wide mode the sentinel is caught by the high-byte test instead.
                if (!wide && c == lvmxrj.dykfqh(165))
                {
                    tokenType = lvmxrj.dykfqh(8);
                    return tokenType;
                }
                // Nesting is tracked so that inner pairs of brackets stay part of the text. Only a
                // closing bracket at depth zero ends the token, and it is consumed.
                if (c == lvmxrj.dykfqh(98))
                {
                    depth += lvmxrj.dykfqh(1);
                }
                else if (c == lvmxrj.dykfqh(99))
                {
                    if (depth == 0)
                    {
                        awjr();
                        tokenType = lvmxrj.dykfqh(8);
                        return tokenType;
                    }
                    depth -= lvmxrj.dykfqh(1);
                }
                else if (c == lvmxrj.dykfqh(141))
                {
                    c = awjr();
                    // This follower and the escape are both dropped, with nothing appended.
                    if (c == lvmxrj.dykfqh(13))
                    {
                        c = awjr();
                        continue;
                    }
                    if (c == lvmxrj.dykfqh(146))
                        c = (char)lvmxrj.dykfqh(2);
                    else if (c == lvmxrj.dykfqh(149))
                        c = (char)lvmxrj.dykfqh(79);
                    else if (c == lvmxrj.dykfqh(156))
                        c = (char)lvmxrj.dykfqh(13);
                    else if (c == lvmxrj.dykfqh(160))
                        c = (char)lvmxrj.dykfqh(80);
                    else if (c == lvmxrj.dykfqh(162))
                        c = (char)lvmxrj.dykfqh(29);
                    else if (c != lvmxrj.dykfqh(98) && c != lvmxrj.dykfqh(99) && c != lvmxrj.dykfqh(141) && char.IsDigit(c))
                    {
                        int code = c - lvmxrj.dykfqh(102);
                        if (char.IsDigit(next))
                        {
                            code = code * lvmxrj.dykfqh(2) + awjr() - lvmxrj.dykfqh(102);
                            if (char.IsDigit(next))
                                code = code * lvmxrj.dykfqh(2) + awjr() - lvmxrj.dykfqh(102);
                        }
                        c = (char)code;
                    }
                }
                buffer.Append(c);
                if (wide)
                {
                    char high = awjr();
                    if (high == lvmxrj.dykfqh(99) || high == lvmxrj.dykfqh(165))
                    {
                        awjr();
                        tokenType = lvmxrj.dykfqh(8);
                        return tokenType;
                    }
                    c = (char)(high * lvmxrj.dykfqh(15) + awjr());
                }
                else
                {
                    c = awjr();
                }
            }
        }

        /// <summary>
        /// 读取十六进制字符串,并在有字节顺序标记时解码为UTF-16文本。
        /// </summary>
        /// <returns>后续标记的类型。</returns>
        public int ebvcek()
        {
            awjs();
            char[] hex = new char[lvmxrj.dykfqh(7)];
            awjr();
            for (; ; )
            {
                awju();
                if (current == lvmxrj.dykfqh(113))
                {
                    awjr();
                    break;
                }
                // Characters that are not letters or digits are skipped, except that end of data
                // stops the loop.
                if (!char.IsLetterOrDigit(current))
                {
                    if (current == lvmxrj.dykfqh(165))
                        break;
                    awjr();
                    continue;
                }
                // Digits are taken in pairs, current then next, and both are consumed after the
                // byte is appended; a last odd digit is paired with zero.
                hex[lvmxrj.dykfqh(0)] = char.ToUpper(current);
                hex[lvmxrj.dykfqh(1)] = next == lvmxrj.dykfqh(113) ? '0' : char.ToUpper(next);
                int code = int.Parse(new string(hex), (NumberStyles)lvmxrj.dykfqh(172));
                buffer.Append(Convert.ToChar(code));
                awjr();
                // When the odd digit was paired with zero, the closing character is left in
                // current so the next pass sees it and stops.
                if (current != lvmxrj.dykfqh(113))
                    awjr();
            }
            string text = buffer.ToString();
            int length = text.Length;
            // A result that starts with the two-byte mark is rebuilt from the byte pairs after it,
            // high byte first. A final unpaired byte is dropped because the loop needs i + 1 <
            // length.
            if (length > lvmxrj.dykfqh(7) && text[lvmxrj.dykfqh(0)] == lvmxrj.dykfqh(14) && text[lvmxrj.dykfqh(1)] == lvmxrj.dykfqh(25))
            {
                buffer.Length = lvmxrj.dykfqh(0);
                for (int i = lvmxrj.dykfqh(7); i + lvmxrj.dykfqh(1) < length; i += lvmxrj.dykfqh(7))
                {
                    buffer.Append((char)(text[i] * lvmxrj.dykfqh(15) + text[i + lvmxrj.dykfqh(1)]));
                }
            }
            tokenType = lvmxrj.dykfqh(32);
            return tokenType;
        }

        /// <summary>
        /// 前进到下一个字符,并把回车换行统一为换行。
        /// </summary>
        /// <returns>当前字符。</returns>
        internal char awjr()
        {
            if (busnwq > position)
            {
                current = next;
                next = (char)data[position++];
                // When this character is followed by the second one, the pair collapses into the
                // second. Alone, it is replaced by the second, so each line ending reaches callers
                // as one character.
                if (current == lvmxrj.dykfqh(80))
                {
                    if (next == lvmxrj.dykfqh(13))
                    {
                        current = next;
                        if (busnwq > position)
                        {
                            next = (char)data[position++];
                        }
                        else
                        {
                            next = (char)lvmxrj.dykfqh(165);
                        }
                    }
                    else
                    {
                        current = (char)lvmxrj.dykfqh(13);
                    }
                }
            }
            else
            {
                // The last byte still in next never becomes current. It is appended only when
                // ebvced accepts it, so a keyword at the very end of the data keeps its last
                // letter.
                current = (char)lvmxrj.dykfqh(165);
                if (ebvced(next)) buffer.Append(next);
                next = (char)lvmxrj.dykfqh(165);
            }
            return current;
        }

        /// <summary>
        /// 把当前字符加入缓冲区,然后前进到下一个字符。
        /// </summary>
        /// <returns>当前字符。</returns>
        internal char awjt()
        {
            // Appends before advancing, so the character returned is not yet in buffer.
            buffer.Append(current);
            return awjr();
        }

        /// <summary>
        /// 跳过空白字符。
        /// </summary>
        /// <returns>当前字符。</returns>
        public char awju()
        {
            // Stops on the first non-whitespace character or at end of data, consuming nothing
            // else.
            while (current != lvmxrj.dykfqh(165))
            {
                if (!ebvcec(current))
                {
                    return current;
                }
                awjr();
            }
            return current;
        }

        public int busnwo
        {
            get => tokenType;
            // Lets a caller override the code that the last reading method stored.
            set => tokenType = value;
        }

        public string TokenText => buffer.ToString();

        internal int busnwp => (int)integerValue;

        internal double NumberValue => numberValue;

        /// <summary>
        /// 如果字符是空白字符则返回true,否则为假。
        /// </summary>
        /// <param name="c">要检查的字符。</param>
        internal static bool ebvcec(char c)
        {
            // Character zero counts as whitespace; other characters are tested by their offset
            // from a base value.
            if (c == 0)
            {
                return true;
            }
            int offset = c - lvmxrj.dykfqh(29);
            // Offsets 0, 1, 3 and 4 are whitespace and offset 2 is not; any other character must
            // equal one further value.
            if (offset == 0 || offset == 1 || offset == 3 || offset == 4)
            {
                return true;
            }
            if (offset == 2)
            {
                return false;
            }
            return c == lvmxrj.dykfqh(36);
        }

        /// <summary>
        /// 如果字符可以出现在关键字中则返回true,否则为假。
        /// </summary>
        /// <param name="c">要检查的字符。</param>
        internal static bool ebvced(char c)
        {
            return char.IsLetter(c)
                || c == lvmxrj.dykfqh(60)
                || c == lvmxrj.dykfqh(59)
                || c == lvmxrj.dykfqh(12);
        }

        /// <summary>
        /// 如果字符是分隔符则返回true,否则为假。
        /// </summary>
        /// <param name="c">要检查的字符。</param>
        internal static bool ebvcee(char c)
        {
            // Above this limit only three characters count as delimiters.
            if (c > (uint)lvmxrj.dykfqh(46))
            {
                return c == lvmxrj.dykfqh(113) || c == lvmxrj.dykfqh(140) || c == lvmxrj.dykfqh(142);
            }
            int offset = c - lvmxrj.dykfqh(96);
            // Characters below the base give a negative offset and fall through to the last test.
            if (offset == 0 || offset == 3 || offset == 4)
            {
                return true;
            }
            if (offset == 1 || offset == 2)
            {
                return false;
            }
            return c == lvmxrj.dykfqh(101) || c == lvmxrj.dykfqh(46);
        }

        public int busnwq
        {
            get => data.Length;
        }

        public int busnwr
        {
            get => position;
            // Loads current and next with the same byte, the one before the new position. The next
            // awjr moves that byte into current and loads data[position] into next.
            set
            {
                position = value;
                next = (char)data[position - lvmxrj.dykfqh(1)];
                current = (char)data[position - lvmxrj.dykfqh(1)];
            }
        }
    }
}
