/*
 * Parses a tokeniser's stream into nested objects and builds a page's content bytes from its
 * layers. In ContentParser, ReadObject picks an object type from the token kind and calls
 * ReadArray and ReadDictionary, which call ReadObject back until their closing token. Parse
 * collects objects until one carries the dykfqh(189) kind. PageContentStream writes an optional
 * rotation block and up to four layers into one memory stream, possibly through an lvmsuv wrapper,
 * then stores the byte length via dfisuc.
 */
#region Using Directives.

using System.Collections;
using System.IO;

#endregion.

namespace IronPdf.Extensions
{
    /// <summary>
    /// <para>Reads the objects of a content stream from a tokeniser.</para>
    /// </summary>
    internal class ContentParser
    {
        /// <summary>
        /// The property and GetTokeniser share one field, so replacing the tokeniser mid-parse
        /// sends every later read to the new one.
        /// </summary>
        public lvmthl Tokeniser
        {
            get => tokeniser;
            set => tokeniser = value;
        }

        public const int CommandType = 200;

        /// <summary>
        /// Creates a parser over the given tokeniser.
        /// </summary>
        public ContentParser(lvmthl tokeniser)
        {
            this.tokeniser = tokeniser;
        }

        private lvmthl tokeniser;

        public lvmthl GetTokeniser()
        {
            return this.tokeniser;
        }

        /// <summary>
        /// Skips tokens whose kind equals dykfqh(8) and stops on the first other token; callers
        /// treat a false result as the end of the tokens.
        /// </summary>
        public bool NextValidToken()
        {
            while (this.tokeniser.avrp())
            {
                if (this.tokeniser.qpmbic != lvmxrj.dykfqh(8))
                {
                    return lvmxrj.dykfqh(1) != 0;
                }
            }

            return lvmxrj.dykfqh(0) != 0;
        }

        /// <summary>
        /// The list passed in is cleared and reused, and a new one is made only for null.
        /// </summary>
        public ArrayList Parse(ArrayList list)
        {
            if (list == null) list = new ArrayList();
            else list.Clear();
            lvmtfr res = null;
            while ((res = this.ReadObject()) != null)
            {
                list.Add(res);
                // ReadObject's case 9 gives objects this kind, so Parse stops right after such an
                // object, which stays in the list.
                if (res.fijgkj == lvmxrj.dykfqh(189))
                {
                    break;
                }
            }

            return list;
        }

        /// <summary>
        /// Parses next array in the stream.
        /// </summary>
        /// <returns>Parsed array.</returns>
        /// <throws>IOException If an io error occurred.</throws>
        public lvmtdw ReadArray()
        {
            lvmtdw array = new lvmtdw();
            while (true)
            {
                lvmtfr obj = this.ReadObject();
                // A null here means the tokens ran out before the array's closing token.
                if (obj == null) throw new IOException();
                // The default branch of ReadObject stores the negated token kind, so -type gives
                // back the raw kind: a token of kind k outside the switch cases yields fijgkj -k,
                // and -type is k.
                int type = obj.fijgkj;
                // The closing token ends the array and is not added to it.
                if (-type == lvmxrj.dykfqh(30)) break;
                // A dictionary-closing token inside an array is an error.
                if (-type == lvmxrj.dykfqh(2)) throw new IOException(lvmxri.dykfqh(264627));
                array.Add(obj);
            }

            return array;
        }

        /// <summary>
        /// Parses next Dictionary in the stream.
        /// </summary>
        /// <returns>Parsed Dictionary.</returns>
        /// <throws>IOException If an io error occurred.</throws>
        public lvmtep ReadDictionary()
        {
            lvmtep dic = new lvmtep();
            while (true)
            {
                if (!this.NextValidToken())
                    throw new IOException(lvmxri.dykfqh(264579));
                // The same raw kind that ReadArray rejects ends the dictionary here, checked on
                // the raw token before any value is read.
                if (this.tokeniser.qpmbic == lvmxrj.dykfqh(2))
                    break;
                // Every key must be a token of kind dykfqh(18); its text in qpmbhx becomes the key
                // object.
                if (this.tokeniser.qpmbic != lvmxrj.dykfqh(18))
                    throw new IOException(lvmxri.dykfqh(264811));
                lvmtfm key = new lvmtfm(this.tokeniser.qpmbhx, lvmxrj.dykfqh(0) != 0);
                // The value may itself be an array or dictionary, read by recursion.
                lvmtfr value = this.ReadObject();
                if (value == null)
                    throw new IOException(lvmxri.dykfqh(264579));
                int token = value.fijgkj;
                // Closing tokens are rejected as values, so a key with no value fails instead of
                // ending the dictionary.
                if (-token == lvmxrj.dykfqh(2)) throw new IOException(lvmxri.dykfqh(264777));
                if (-token == lvmxrj.dykfqh(30)) throw new IOException(lvmxri.dykfqh(264793));

                dic.dfisuc(key, value);
            }

            return dic;
        }

        /// <summary>
        /// This will parse and return the next token or return null at the end of the stream.
        /// </summary>
        /// <returns>next parsed token.</returns>
        /// <throws>IOException If an IO error occurs while parsing the next token.</throws>
        public lvmtfr ReadObject()
        {
            // Null is the end-of-tokens signal that Parse and ReadArray rely on.
            if (!this.NextValidToken()) return null;

            int type = this.tokeniser.qpmbic;
            // Case labels are offsets from dykfqh(1), not raw token kinds.
            switch (type - lvmxrj.dykfqh(1))
            {
            // Nested structures recurse, so nesting depth is limited by the call stack.
            case 6:
                return this.ReadDictionary();
            case 4:
                return this.ReadArray();
            case 1:
                // Besides qpmbhx, this case also consumes avrn() from the tokeniser.
                return new lvmtgx(this.tokeniser.qpmbhx, (string)null).tkivbc(this.tokeniser.avrn());
            case 2:
                return new lvmtfm(this.tokeniser.qpmbhx, lvmxrj.dykfqh(0) != 0);
            case 0:
                return new lvmtfp(this.tokeniser.qpmbhx);
            case 9:
                return new lvmtfk(lvmxrj.dykfqh(189), this.tokeniser.qpmbhx);
            default:
                // Negating the kind is what lets ReadArray and ReadDictionary compare -fijgkj with
                // raw kinds.
                return new lvmtfk(-type, this.tokeniser.qpmbhx);
            }
        }
    }

    /// <summary>
    /// Content stream of a page, built from its content layers.
    /// </summary>
    internal class PageContentStream : lvmtgw
    {
        internal static byte[] ContentPrefix;

        internal static byte[] ContentSuffix;

        internal static byte[] Rotate90Prefix;

        internal static byte[] Rotate180Prefix;

        internal static byte[] Rotate270Prefix;

        internal static byte[] RotateSuffix;

        /// <summary>
        /// The six markers are converted to bytes once and shared by every instance.
        /// </summary>
        static PageContentStream()
        {
            ContentPrefix = lvmsvp.bkwyji(lvmxri.dykfqh(264750));
            Rotate180Prefix = lvmsvp.bkwyji(lvmxri.dykfqh(264747));
            Rotate90Prefix = lvmsvp.bkwyji(lvmxri.dykfqh(264764));
            Rotate270Prefix = lvmsvp.bkwyji(lvmxri.dykfqh(264758));
            RotateSuffix = lvmsvp.bkwyji(lvmxri.dykfqh(264712));
            ContentSuffix = lvmsvp.bkwyji(lvmxri.dykfqh(264711));
        }

        internal PageContentStream(lvmted under, lvmted content, lvmted text, lvmted secondContent, lvmswv page)
        {
            byte[] str = null;
            Stream salida = null;
            // docvid collects every byte; salida is only the writer used to reach it.
            this.docvid = new MemoryStream();
            // When lvmsvn.wubpby holds, writes go through an lvmsuv wrapper, and docvhx records
            // that for the final entry.
            if (lvmsvn.wubpby)
            {
                this.docvhx = lvmxrj.dykfqh(1) != 0;
                // text may be null, so under supplies the llcopg value in that case.
                salida = new lvmsuv((Stream)this.docvid, (text ?? under).dooytp.llcopg);
            }
            else salida = this.docvid;

            // Only three rotation values write a block; any other value writes none.
            int rotation = page.qowsrj;
            if (rotation == lvmxrj.dykfqh(40))
            {
                // For this rotation the block holds qowsrn, then two single bytes.
                salida.Write(Rotate90Prefix, lvmxrj.dykfqh(0), Rotate90Prefix.Length);
                str = lvmsvp.bkwyji(lvmtcj.xcmylo((double)page.qowsrn));
                salida.Write(str, lvmxrj.dykfqh(0), str.Length);
                salida.WriteByte((byte)lvmxrj.dykfqh(36));
                salida.WriteByte((byte)lvmxrj.dykfqh(102));
                salida.Write(RotateSuffix, lvmxrj.dykfqh(0), RotateSuffix.Length);
            }
            else if (rotation == lvmxrj.dykfqh(75))
            {
                // For this rotation the block holds qowsrm, a byte, then qowsrn.
                salida.Write(Rotate180Prefix, lvmxrj.dykfqh(0), Rotate180Prefix.Length);
                str = lvmsvp.bkwyji(lvmtcj.xcmylo((double)page.qowsrm));
                salida.Write(str, lvmxrj.dykfqh(0), str.Length);
                salida.WriteByte((byte)lvmxrj.dykfqh(36));
                str = lvmsvp.bkwyji(lvmtcj.xcmylo((double)page.qowsrn));
                salida.Write(str, lvmxrj.dykfqh(0), str.Length);
                salida.Write(RotateSuffix, lvmxrj.dykfqh(0), RotateSuffix.Length);
            }
            else if (rotation == lvmxrj.dykfqh(76))
            {
                // For this rotation the block holds two bytes, then qowsrm.
                salida.Write(Rotate270Prefix, lvmxrj.dykfqh(0), Rotate270Prefix.Length);
                salida.WriteByte((byte)lvmxrj.dykfqh(102));
                salida.WriteByte((byte)lvmxrj.dykfqh(36));
                str = lvmsvp.bkwyji(lvmtcj.xcmylo((double)page.qowsrm));
                salida.Write(str, lvmxrj.dykfqh(0), str.Length);
                salida.Write(RotateSuffix, lvmxrj.dykfqh(0), RotateSuffix.Length);
            }

            // A layer is written, wrapped in ContentPrefix and ContentSuffix, only when its dooytp
            // compares greater than dykfqh(0).
            if (under.dooytp > lvmxrj.dykfqh(0))
            {
                salida.Write(ContentPrefix, lvmxrj.dykfqh(0), ContentPrefix.Length);
                under.dooytp.xcmylo(salida);
                salida.Write(ContentSuffix, lvmxrj.dykfqh(0), ContentSuffix.Length);
            }

            if (content.dooytp > lvmxrj.dykfqh(0))
            {
                salida.Write(ContentPrefix, lvmxrj.dykfqh(0), ContentPrefix.Length);
                content.dooytp.xcmylo(salida);
                salida.Write(ContentSuffix, lvmxrj.dykfqh(0), ContentSuffix.Length);
            }

            // text has no size check, so it is wrapped and written whenever it is not null.
            if (text != null)
            {
                salida.Write(ContentPrefix, lvmxrj.dykfqh(0), ContentPrefix.Length);
                text.dooytp.xcmylo(salida);
                salida.Write(ContentSuffix, lvmxrj.dykfqh(0), ContentSuffix.Length);
            }

            // secondContent is written without the prefix and suffix markers.
            if (secondContent.dooytp > lvmxrj.dykfqh(0))
                secondContent.dooytp.xcmylo(salida);

            // gdbhqy runs before the length is read from docvid on the next line, not from the
            // wrapper.
            if (salida is lvmsuv)
                ((lvmsuv)salida).gdbhqy();
            this.dfisuc(lvmtfm.docutq, new lvmtfp((float)((Stream)this.docvid).Length));
            // The extra entry is added only when the wrapper was used.
            if (this.docvhx)
                this.dfisuc(lvmtfm.docupm, lvmtfm.docuqb);
        }
    }
}
