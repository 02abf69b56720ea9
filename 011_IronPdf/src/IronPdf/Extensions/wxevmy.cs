/*
 * Turns text into a list of wxevou entries and decodes bit-flagged records from a wxevpm reader
 * into wxevmu targets, value objects and a current wxevke format. vgnphi strips control
 * characters, picks a wxevok syntax on first use if none was supplied, and passes the result to
 * nsuitp; the stored list is replaced only when that parse succeeds. Most record readers first
 * read a small bit mask and then read one field per set bit, in ascending bit order, so each read
 * must match the stream layout exactly. The wxevkc provider, when present, creates or resolves
 * entries, values and formats. The detected syntax, the current format and the last byte block
 * read are kept as state across calls.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    internal sealed partial class wxevmy : wxevju
    {
        /// <summary>
        /// Optional factory used to build wxevop and wxevoo entries, resolve custom values and look
        /// up formats; when null, entries are built with their constructors and FindFormat returns
        /// null.
        /// </summary>
        private wxevkc majkcr;
        /// <summary>
        /// Syntax used to normalize text; if null it is detected and stored on the first parse, so
        /// later parses reuse that choice without detecting again.
        /// </summary>
        private wxevok majkcs;
        /// <summary>
        /// Format set by nsuiul only after its data has loaded, so a failed load leaves the
        /// previous format in place.
        /// </summary>
        private wxevke majkct;
        /// <summary>
        /// Replaced wholesale by each successful vgnphi call rather than cleared, so a list a
        /// caller obtained earlier keeps its old contents.
        /// </summary>
        private List<wxevou> majkcu = new List<wxevou>();
        private byte[] majkcv;
        /// <summary>
        /// Filled by nsuiuo with the byte block read from the stream.
        /// </summary>
        private byte[] majkcw;
        private int majkcx = wxevmu.haijny;

        public wxevmy(wxevkc provider)
            : this(provider, null)
        {
        }

        /// <summary>
        /// Passing a null syntax defers the choice to NormalizeText, which detects it from the
        /// first text parsed.
        /// </summary>
        public wxevmy(wxevkc provider, wxevok syntax)
        {
            this.majkcr = provider;
            this.majkcs = syntax;
        }

        public wxevke hqwkqx
        {
            get
            {
                return this.majkct;
            }
        }

        /// <summary>
        /// Returns the same array as hqwkra.
        /// </summary>
        public byte[] hqwkqy
        {
            get
            {
                return this.majkcw;
            }
        }

        public byte[] hqwkqz
        {
            get
            {
                return this.majkcv;
            }
        }

        public byte[] hqwkra
        {
            get
            {
                return this.majkcw;
            }
        }

        /// <summary>
        /// True only when a byte block has been read and holds at least one byte; a null or
        /// zero-length array both give false.
        /// </summary>
        public bool hqwkrb
        {
            get
            {
                return this.majkcw != null && this.majkcw.Length > 0;
            }
        }

        public int hqwkrc
        {
            get
            {
                return this.majkcx;
            }

            set
            {
                this.majkcx = value;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it affect this instance until
        /// the next successful vgnphi call replaces it.
        /// </summary>
        public IList<wxevou> hqwkrd
        {
            get
            {
                return this.majkcu;
            }
        }

        IEnumerable<wxevou> wxevju.wqwoiw
        {
            get
            {
                return this.hqwkrd;
            }
        }

        /// <summary>
        /// Parses into a fresh list and swaps it in only after ParseText finishes, so a failure
        /// leaves the earlier entries untouched. A null argument throws ArgumentNullException.
        /// </summary>
        public void vgnphi(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv("", 63693));
            }

            List<wxevou> lstVariables = new List<wxevou>();

            try
            {
                this.ParseText(lstVariables, text);
                this.majkcu = lstVariables;
            }
            catch (Exception e)
            {
                // wxevhv exceptions pass through unchanged; any other exception is wrapped by
                // wxevon.epobjx.wwhswk and the result thrown instead.
                if (e is wxevhv)
                {
                    throw;
                }

                throw wxevon.epobjx.wwhswk(e);
            }
        }

        private void ParseText(List<wxevou> variables, string text)
        {
            string str = this.NormalizeText(text);
            this.nsuitp(variables, str);
        }

        /// <summary>
        /// Removes every control character, for example "a\tb\ac" becomes "abc". Syntax detection
        /// then tries wxevoi against the stripped text and wxevoh against the raw text, throwing
        /// wxevhv if neither matches.
        /// </summary>
        private string NormalizeText(string text)
        {
            StringBuilder name = new StringBuilder();

            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];

                if (ch == '\a')
                {
                    continue;
                }
                else if (Char.IsControl(ch) == false)
                {
                    name.Append(ch);
                }
            }

            string str = name.ToString();

            if (this.majkcs == null)
            {
                if (wxevoi.yglulp(str))
                {
                    this.majkcs = new wxevoi();
                }
                else if (wxevoh.wbkbhx(text))
                {
                    this.majkcs = new wxevoh();
                }
                else
                {
                    throw new wxevhv(wxevoz.kiqx);
                }
            }

            // A syntax that accepts the '\a' character gets the raw, unstripped text, so its
            // control characters survive.
            if (this.majkcs.yglulv('\a'))
            {
                return text;
            }

            return str;
        }

        /// <summary>
        /// Four-bit mask; the fields are read in bit order 0 to 3, so bit 3 (vbrsrg) is read last
        /// even though it shares a reader call type with bit 0.
        /// </summary>
        private void nsuitq(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(4);

            if (nsuiup(num, 0))
            {
                target.vbrsrf = reader.egybsq();
            }

            if (nsuiup(num, 1))
            {
                target.vbrsrh = reader.egybss();
            }

            if (nsuiup(num, 2))
            {
                target.vbrsri = reader.egybss();
            }

            if (nsuiup(num, 3))
            {
                target.vbrsrg = reader.egybsq();
            }
        }

        /// <summary>
        /// Same layout as nsuitq plus a fifth bit for vbrsrj, read after the other four.
        /// </summary>
        private void nsuitr(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(5);

            if (nsuiup(num, 0))
            {
                target.vbrsrf = reader.egybsq();
            }

            if (nsuiup(num, 1))
            {
                target.vbrsrh = reader.egybss();
            }

            if (nsuiup(num, 2))
            {
                target.vbrsri = reader.egybss();
            }

            if (nsuiup(num, 3))
            {
                target.vbrsrg = reader.egybsq();
            }

            if (nsuiup(num, 4))
            {
                target.vbrsrj = reader.egybss();
            }
        }

        /// <summary>
        /// Bit 2 controls both reading the wxevmo number and adding it to vbrsrq; with bit 2 clear
        /// an empty wxevmo is built but never added.
        /// </summary>
        private void nsuits(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(4);

            // For example a mask of 5 (binary 101) reads vbrsrf and the number, skipping vbrsri
            // and vbrsrg.
            if (nsuiup(num, 0))
            {
                target.vbrsrf = reader.egybst().ToString();
            }

            if (nsuiup(num, 1))
            {
                target.vbrsri = reader.egybsr();
            }

            wxevmo value = new wxevmo();

            if (nsuiup(num, 2))
            {
                value.ffrvkl = (int)reader.egybst();
            }

            if (nsuiup(num, 2))
            {
                target.vbrsrq.Add(value);
            }

            if (nsuiup(num, 3))
            {
                target.vbrsrg = reader.egybsq();
            }
        }

        /// <summary>
        /// Reads four strings with no mask: two go to the wxevpd constructor, then ebtptq and
        /// ebtpts in that order, because object initializers run after the constructor arguments.
        /// </summary>
        private void nsuitt(wxevmu target, wxevpm reader)
        {
            string text = reader.egybsq();
            string str = reader.egybsq();
            string value = new wxevpd(text, str)
            {
                ebtptq = reader.egybsq(),
                ebtpts = reader.egybsq(),
            }.ToString();

            // Empty or null results are dropped, so vbrsrm only ever receives non-empty strings.
            if (!string.IsNullOrEmpty(value))
            {
                target.vbrsrm.Add(value);
            }
        }

        private void nsuitu(wxevmu target, wxevpm reader)
        {
            // The mask is read before the constructor string, and that string is read whether or
            // not any bit is set.
            int num = (int)reader.egybsk(3);
            wxevpd value = new wxevpd(reader.egybsq());

            if (nsuiup(num, 0))
            {
                value.ebtptr = reader.egybsq();
            }

            if (nsuiup(num, 1))
            {
                value.ebtptq = reader.egybsq();
            }

            if (nsuiup(num, 2))
            {
                value.ebtpts = reader.egybsq();
            }

            string str = value.ToString();

            if (!string.IsNullOrEmpty(str))
            {
                target.vbrsrm.Add(str);
            }
        }

        /// <summary>
        /// Four-bit variant of the wxevow record; nsuitw reads the same first four fields plus two
        /// more. Either one overwrites any vbrsrk set earlier.
        /// </summary>
        private void nsuitv(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(4);
            wxevow value = new wxevow();

            if (nsuiup(num, 0))
            {
                value.ehkdrh = reader.egybsq();
            }

            if (nsuiup(num, 1))
            {
                value.Name = reader.egybsq();
            }

            if (nsuiup(num, 2))
            {
                value.ehkdrk = reader.egybsq();
            }

            if (nsuiup(num, 3))
            {
                value.ehkdri = reader.egybsq();
            }

            target.vbrsrk = value;
        }

        private void nsuitw(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(6);
            wxevow value = new wxevow();

            if (nsuiup(num, 0))
            {
                value.ehkdrh = reader.egybsq();
            }

            if (nsuiup(num, 1))
            {
                value.Name = reader.egybsq();
            }

            if (nsuiup(num, 2))
            {
                value.ehkdrk = reader.egybsq();
            }

            if (nsuiup(num, 3))
            {
                value.ehkdri = reader.egybsq();
            }

            if (nsuiup(num, 4))
            {
                value.ehkdrj = reader.egybsq();
            }

            // Bit 5 holds a byte block rather than a string, read last.
            if (nsuiup(num, 5))
            {
                value.ehkdrl = reader.egybsu();
            }

            target.vbrsrk = value;
        }

        /// <summary>
        /// Six optional string fields, each present only when its bit is set; the result replaces
        /// any earlier vbrsrl.
        /// </summary>
        private void nsuitx(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(6);
            wxevpa value = new wxevpa();

            if (nsuiup(num, 0))
            {
                value.vrlqic = reader.egybsq();
            }

            if (nsuiup(num, 1))
            {
                value.Name = reader.egybsq();
            }

            if (nsuiup(num, 2))
            {
                value.vrlqid = reader.egybsq();
            }

            if (nsuiup(num, 3))
            {
                value.vrlqie = reader.egybsq();
            }

            if (nsuiup(num, 4))
            {
                value.vrlqif = reader.egybsq();
            }

            if (nsuiup(num, 5))
            {
                value.vrlqig = reader.egybsq();
            }

            target.vbrsrl = value;
        }

        /// <summary>
        /// Reads one string with no mask and keeps it only if it is non-empty.
        /// </summary>
        private void nsuity(wxevmu target, wxevpm reader)
        {
            string str = reader.egybsq();

            if (!string.IsNullOrEmpty(str))
            {
                target.vbrsrn.Add(str);
            }
        }

        /// <summary>
        /// Name defaults to null and key to an empty string when their bits are clear; the byte
        /// block is always read and decoded as UTF-8.
        /// </summary>
        private void nsuitz(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(2);
            string name = null;

            if (nsuiup(num, 0))
            {
                name = reader.egybsq();
            }

            string key = String.Empty;

            if (nsuiup(num, 1))
            {
                key = reader.egybsq();
            }

            byte[] bytes = reader.egybsu();
            string str = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            wxevop value;

            if (this.majkcr == null)
            {
                value = new wxevop(key);
            }
            else
            {
                value = this.majkcr.xiwfno(key);
            }

            value.wmjsry = str;
            value.wmjsrx = name;

            target.vbrsrp.Add(value);
        }

        /// <summary>
        /// The entry's identifying string is read unconditionally after the five-bit mask, before
        /// any optional field.
        /// </summary>
        private void nsuiua(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(5);
            string str = reader.egybsq();
            wxevoo value = null;

            if (this.majkcr == null)
            {
                value = new wxevoo(str);
            }
            else
            {
                value = this.majkcr.xiwfnn(str);
            }

            if (nsuiup(num, 0))
            {
                value.wmjsrx = reader.egybsq();
            }

            if (nsuiup(num, 1))
            {
                value.itjqge = reader.egybss();
            }

            if (nsuiup(num, 2))
            {
                value.hfthjg = reader.egybsq();
            }

            if (nsuiup(num, 3))
            {
                value.hfthji = reader.egybsu();
            }

            if (nsuiup(num, 4))
            {
                value.hfthjh = reader.egybsu();
            }

            target.vbrsro.Add(value);
        }

        /// <summary>
        /// The three-bit value is a type code, not a mask: codes 1 to 7 each choose one value
        /// reader, while code 0 or any other value leaves value null so nothing is added to vbrsrq.
        /// </summary>
        private void nsuiub(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(3);
            wxevmj value = null;

            switch (num)
            {
                case 0:
                    {
                        value = null;
                        break;
                    }

                case 1:
                    {
                        value = this.ReadTextValue(reader);
                        break;
                    }

                case 2:
                    {
                        value = this.ReadAlternateTextValue(reader);
                        break;
                    }

                case 3:
                    {
                        value = this.ReadBinaryValue(reader);
                        break;
                    }

                case 4:
                    {
                        value = this.ReadNumberValue(reader);
                        break;
                    }

                case 5:
                    {
                        value = this.ReadFlagValue(reader);
                        break;
                    }

                case 6:
                    {
                        value = this.ReadFlagWithTextValue(reader);
                        break;
                    }

                case 7:
                    {
                        value = this.ReadCustomValue(reader);
                        break;
                    }
            }

            if (value != null)
            {
                target.vbrsrq.Add(value);
            }
        }

        /// <summary>
        /// Same code-to-reader dispatch as nsuiub, also adding the result to vbrsrq.
        /// </summary>
        private void nsuiuc(wxevmu target, wxevpm reader)
        {
            int num = (int)reader.egybsk(3);
            wxevmj value = null;

            switch (num)
            {
                case 0:
                    {
                        value = null;
                        break;
                    }

                case 1:
                    {
                        value = this.ReadTextValue(reader);
                        break;
                    }

                case 2:
                    {
                        value = this.ReadAlternateTextValue(reader);
                        break;
                    }

                case 3:
                    {
                        value = this.ReadBinaryValue(reader);
                        break;
                    }

                case 4:
                    {
                        value = this.ReadNumberValue(reader);
                        break;
                    }

                case 5:
                    {
                        value = this.ReadFlagValue(reader);
                        break;
                    }

                case 6:
                    {
                        value = this.ReadFlagWithTextValue(reader);
                        break;
                    }

                case 7:
                    {
                        value = this.ReadCustomValue(reader);
                        break;
                    }
            }

            if (value != null)
            {
                target.vbrsrq.Add(value);
            }
        }

        /// <summary>
        /// Each typed value reader starts with its own mask; bit 0 means a shared header block
        /// follows before the type-specific fields.
        /// </summary>
        private wxevmj ReadTextValue(wxevpm reader)
        {
            wxevml value = new wxevml();
            int num = (int)reader.egybsk(3);

            if (nsuiup(num, 0))
            {
                this.ReadValueHeader(reader, value);
            }

            if (nsuiup(num, 1))
            {
                value.srqgag = reader.egybsq();
            }

            if (nsuiup(num, 2))
            {
                value.srqgah = reader.egybsq();
            }

            return value;
        }

        private wxevmj ReadAlternateTextValue(wxevpm reader)
        {
            wxevmm value = new wxevmm();
            int num = (int)reader.egybsk(3);

            if (nsuiup(num, 0))
            {
                this.ReadValueHeader(reader, value);
            }

            if (nsuiup(num, 1))
            {
                value.pwxfrn = reader.egybsq();
            }

            if (nsuiup(num, 2))
            {
                value.pwxfro = reader.egybsq();
            }

            return value;
        }

        private wxevmj ReadBinaryValue(wxevpm reader)
        {
            wxevmn value = new wxevmn();
            int num = (int)reader.egybsk(3);

            if (nsuiup(num, 0))
            {
                this.ReadValueHeader(reader, value);
            }

            if (nsuiup(num, 1))
            {
                value.ifknph = reader.egybsq();
            }

            if (nsuiup(num, 2))
            {
                value.ifknpi = reader.egybsu();
            }

            return value;
        }

        /// <summary>
        /// Six-bit mask; the three integer fields are cast to int, and bit 4 holds a tick count
        /// converted with TimeSpan.FromTicks.
        /// </summary>
        private wxevmj ReadNumberValue(wxevpm reader)
        {
            wxevmo value = new wxevmo();
            int num = (int)reader.egybsk(6);

            if (nsuiup(num, 0))
            {
                this.ReadValueHeader(reader, value);
            }

            if (nsuiup(num, 1))
            {
                value.ffrvkl = (int)reader.egybst();
            }

            if (nsuiup(num, 2))
            {
                value.ffrvkn = (int)reader.egybst();
            }

            if (nsuiup(num, 3))
            {
                value.ffrvkm = (int)reader.egybst();
            }

            if (nsuiup(num, 4))
            {
                value.ffrvkp = TimeSpan.FromTicks(reader.egybso());
            }

            if (nsuiup(num, 5))
            {
                value.ffrvkq = reader.egybsq();
            }

            return value;
        }

        private wxevmj ReadFlagValue(wxevpm reader)
        {
            wxevmp value = new wxevmp();
            int num = (int)reader.egybsk(3);

            if (nsuiup(num, 0))
            {
                this.ReadValueHeader(reader, value);
            }

            if (nsuiup(num, 1))
            {
                // The flag is stored as one of two fixed strings rather than as a bool, while
                // ngsvrg keeps the raw bool.
                value.ngsvre = reader.egybsj() ? wxevyi.bawrqv("", 62685) : wxevyi.bawrqv("", 58321);
            }

            if (nsuiup(num, 2))
            {
                value.ngsvrg = reader.egybsj();
            }

            return value;
        }

        /// <summary>
        /// Same fields as ReadFlagValue plus bit 3, a string stored in ngsvrf, so this reader's
        /// mask has four bits instead of three.
        /// </summary>
        private wxevmj ReadFlagWithTextValue(wxevpm reader)
        {
            wxevmp value = new wxevmp();
            int num = (int)reader.egybsk(4);

            if (nsuiup(num, 0))
            {
                this.ReadValueHeader(reader, value);
            }

            if (nsuiup(num, 1))
            {
                value.ngsvre = reader.egybsj() ? wxevyi.bawrqv("", 59091) : wxevyi.bawrqv("", 60113);
            }

            if (nsuiup(num, 2))
            {
                value.ngsvrg = reader.egybsj();
            }

            if (nsuiup(num, 3))
            {
                value.ngsvrf = reader.egybsq();
            }

            return value;
        }

        /// <summary>
        /// Resolves a value by its type name through the provider; an empty name or an unknown name
        /// both throw wxevhv.
        /// </summary>
        private wxevmj ReadCustomValue(wxevpm reader)
        {
            string str = reader.egybsq();

            if (str.Length == 0)
            {
                throw new wxevhv(wxevoz.nwyt);
            }

            wxevmj value = this.majkcr.yxkooi(str);

            if (value == null)
            {
                throw new wxevhv(String.Format(wxevyi.bawrqv("", 63353), str));
            }

            // Only wxevov values carry a payload: a length is read, and a positive length is
            // followed by that many bytes handed to xgxiou through a BinaryReader over a
            // MemoryStream. A length of zero or less, or a value of another type, reads nothing
            // more.
            wxevov custom = value as wxevov;

            if (custom != null)
            {
                int length = reader.egybsn();

                if (length > 0)
                {
                    reader.egybsi();

                    using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(reader.egybsm(length))))
                    {
                        custom.xgxiou(binaryReader);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Shared header for the typed values: an optional wxevmj name, an optional bool and an
        /// optional itjqge.
        /// </summary>
        private void ReadValueHeader(wxevpm reader, wxevmj target)
        {
            int num = (int)reader.egybsk(3);

            if (nsuiup(num, 0))
            {
                target.wmjsrx = reader.egybsq();
            }

            if (nsuiup(num, 1))
            {
                // The bool is read and discarded; the read is still needed so the following fields
                // start at the right position in the stream.
                reader.egybsj();
            }

            if (nsuiup(num, 2))
            {
                target.itjqge = reader.egybss();
            }
        }

        /// <summary>
        /// Reuses the current format when its thciuh equals the name just read, otherwise asks the
        /// provider; with no match, or no provider, it throws NotSupportedException naming the
        /// format.
        /// </summary>
        private void nsuiul(wxevmu target, wxevpm reader)
        {
            string str = reader.egybsq();
            wxevke format = this.hqwkqx;

            if (format == null || format.thciuh != str)
            {
                format = this.FindFormat(str);
            }

            if (format == null)
            {
                throw new NotSupportedException(String.Format(wxevyi.bawrqv("", 57602), str));
            }

            LoadFormatData(format, reader);
            this.majkct = format;
        }

        /// <summary>
        /// Only wxevov formats carry data; others read nothing more from the stream. A zero-length
        /// byte block is read but not deserialized.
        /// </summary>
        private static void LoadFormatData(wxevke format, wxevpm reader)
        {
            wxevov custom = format as wxevov;

            if (custom == null)
            {
                return;
            }

            reader.egybsi();
            byte[] rgb = reader.egybsu();

            if (rgb.Length != 0)
            {
                using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(rgb)))
                {
                    custom.xgxiou(binaryReader);
                }
            }
        }

        private wxevke FindFormat(string name)
        {
            if (this.majkcr == null)
            {
                return null;
            }

            return this.majkcr.xiwfnm(name);
        }

        /// <summary>
        /// Calls egybsi, then records the stream position, cast to int, before reading the byte
        /// block into majkcw, and returns that position as the start of the block.
        /// </summary>
        private int nsuiuo(wxevmu target, wxevpm reader)
        {
            reader.egybsi();
            int position = (int)reader.oitfqz.Position;

            this.majkcw = reader.egybsu();

            return position;
        }

        /// <summary>
        /// Tests one bit of the mask; bit &amp; 0x1f keeps the shift in 0 to 31, so bit 2 with
        /// flags 6 (binary 110) returns true and bit 0 returns false.
        /// </summary>
        private static bool nsuiup(int flags, int bit)
        {
            return ((flags & (1 << (bit & 0x1f))) != 0);
        }
    }
}
