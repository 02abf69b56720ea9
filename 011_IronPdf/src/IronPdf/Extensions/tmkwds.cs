/*
 * Turns a string into a list of tmkwah entries and exposes the result, along with a format object,
 * a payload byte array and a version number. ouygne rejects null input and builds a fresh list.
 * ParseInto passes that list and the normalized text to ouygmd, and entries is swapped for the new
 * list only when that call returns. Normalize strips some characters and, on first use, picks a
 * charset provider that is then kept in a field. The private Read helpers each pull values from a
 * tmkwfp reader into a tmkwdo target; most first read a flags value and then read only the fields
 * whose bit HasFlag reports. Attachments, custom items and formats are created by name through
 * formatRegistry when it is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class tmkwds : tmkwao
    {
        /// <summary>
        /// Optional source of formats, attachments and custom items. When null, the attachment
        /// readers construct objects directly and FindFormat returns null.
        /// </summary>
        private tmkwaw formatRegistry;
        /// <summary>
        /// Either given to the constructor or chosen once by Normalize. Once set, it is reused by
        /// later calls, so detection runs at most once per instance.
        /// </summary>
        private tmkwei charsetProvider;
        /// <summary>
        /// Set only by ReadFormat, and only after the format's data has been read without throwing.
        /// </summary>
        private tmkway currentFormat;
        /// <summary>
        /// Replaced as a whole by ouygne rather than appended to, so readers of jckkpp see either
        /// the old list or a fully parsed new one.
        /// </summary>
        private List<tmkwah> entries;
        private byte[] prefixBytes;
        /// <summary>
        /// Filled by ReadPayload and exposed through both jckkpk and jckkpm.
        /// </summary>
        private byte[] payloadBytes;
        private int formatVersion;

        public tmkway jckkpj
        {
            get
            {
                return currentFormat;
            }
        }

        public byte[] jckkpk
        {
            get
            {
                return payloadBytes;
            }
        }

        public byte[] jckkpl
        {
            get
            {
                return prefixBytes;
            }
        }

        /// <summary>
        /// Returns the same array reference as jckkpk.
        /// </summary>
        public byte[] jckkpm
        {
            get
            {
                return payloadBytes;
            }
        }

        public bool jckkpn
        {
            get
            {
                // The ternary picks one of two selector values depending on whether payloadBytes
                // is null. One branch compares the payload length, as unsigned, against a
                // threshold, and the other returns a fixed comparison, so a null array never has
                // its Length read.
                if (((payloadBytes != null) ? tmless.cilcdv(0) : tmless.cilcdv(2)) == 0)
                {
                    return (uint)payloadBytes.Length > (uint)tmless.cilcdv(0);
                }
                return tmless.cilcdv(0) != 0;
            }
        }

        public int jckkpo
        {
            get
            {
                return formatVersion;
            }

            set
            {
                formatVersion = value;
            }
        }

        public IList<tmkwah> jckkpp
        {
            get
            {
                return entries;
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to jckkpp, so callers holding only tmkwao see
        /// the current entries list.
        /// </summary>
        IEnumerable<tmkwah> tmkwao.xbtngt
        {
            get
            {
                return jckkpp;
            }
        }

        /// <summary>
        /// Chains to the two-argument constructor with no provider, which leaves charset detection
        /// to Normalize.
        /// </summary>
        public tmkwds(tmkwaw registry) : this(registry, null)
        {
        }

        public tmkwds(tmkwaw registry, tmkwei provider)
        {
            // Goes through the jckkpo setter, so the version starts at tmkwdo.kqacyc until a
            // caller changes it.
            jckkpo = tmkwdo.kqacyc;
            formatRegistry = registry;
            entries = new List<tmkwah>();
            charsetProvider = provider;
        }

        public void ouygne(string cajw)
        {
            // A null cajw raises ArgumentNullException here, before any list is built or state is
            // touched.
            if (((cajw != null) ? tmless.cilcdv(2) : tmless.cilcdv(0)) == 0)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(113974), tmless.cilcdv(1656)));
            }

            // Parsing targets a new list, so a failure part way through leaves the previous
            // entries in place.
            List<tmkwah> list = new List<tmkwah>();

            try
            {
                ParseInto(list, cajw);
                entries = list;
            }
            catch (Exception ex)
            {
                // Depending on whether the exception is a tmkvyg, it is either rethrown unchanged
                // with throw, which keeps its stack trace, or converted through
                // tmkvzv.rkwfpt.fyjyud.
                if (((ex is tmkvyg) ? tmless.cilcdv(0) : tmless.cilcdv(2)) == 0)
                {
                    throw;
                }

                throw tmkvzv.rkwfpt.fyjyud(ex);
            }
        }

        private void ParseInto(List<tmkwah> target, string source)
        {
            // Normalization runs first because it may also set charsetProvider, which the text
            // handed to ouygmd depends on.
            string content = Normalize(source);
            ouygmd(target, content);
        }

        private string Normalize(string source)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // Walks the characters of source. It drops one specific character and every
            // char.IsControl character, and keeps the rest in order.
            for (int i = tmless.cilcdv(0); i < source.Length; i += tmless.cilcdv(2))
            {
                char c = source[i];

                if (c == tmless.cilcdv(96))
                {
                    continue;
                }

                if (!char.IsControl(c))
                {
                    stringBuilder.Append(c);
                }
            }

            string text = stringBuilder.ToString();

            // Detection runs only when no provider exists. tmkweg is tested against the filtered
            // text and tmkwef against the unfiltered source, and if neither accepts, a tmkvyg is
            // thrown.
            if (charsetProvider == null)
            {
                if (tmkweg.ciuakj(text))
                {
                    charsetProvider = new tmkweg();
                }
                else if (tmkwef.kpgthw(source))
                {
                    charsetProvider = new tmkwef();
                }
                else
                {
                    throw new tmkvyg((tmkwbi)tmless.cilcdv(5));
                }
            }

            // If the provider's nrmpdz accepts the skipped character, the original source is
            // returned untouched. Otherwise the filtered text is returned.
            return charsetProvider.nrmpdz((char)tmless.cilcdv(96)) ? source : text;
        }

        /// <summary>
        /// Reads a flags value, then up to four fields in bit order. Each call pulls from the same
        /// reader, so reordering these checks would place values in the wrong fields.
        /// </summary>
        private void ReadInfoV1(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(1));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                target.wcwbkj = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                target.wcwbkl = reader.yqtqmv();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                target.wcwbkm = reader.yqtqmv();
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                target.wcwbkk = reader.yqtqmt();
            }
        }

        /// <summary>
        /// Same layout as ReadInfoV1, plus a trailing wcwbkn field that is read last under its own
        /// bit.
        /// </summary>
        private void ReadInfoV2(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(7));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                target.wcwbkj = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                target.wcwbkl = reader.yqtqmv();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                target.wcwbkm = reader.yqtqmv();
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                target.wcwbkk = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(1)))
            {
                target.wcwbkn = reader.yqtqmv();
            }
        }

        /// <summary>
        /// Unlike the other info readers, wcwbkj comes from yqtqmw converted with ToString and
        /// wcwbkm from yqtqmu. A third bit stores a number as a tmkwdi in wcwbku instead of on
        /// target.
        /// </summary>
        private void ReadInfoV3(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(1));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                target.wcwbkj = reader.yqtqmw().ToString();
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                target.wcwbkm = reader.yqtqmu();
            }

            // The item is created every time but is added to wcwbku only when its bit is set.
            tmkwdi item = new tmkwdi();

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                item.rjsewu = (int)reader.yqtqmw();
                target.wcwbku.Add(item);
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                target.wcwbkk = reader.yqtqmt();
            }
        }

        /// <summary>
        /// Reads four strings with no flags, so all four must be present in this order. The joined
        /// name is kept only if its ToString is non-empty.
        /// </summary>
        private void ReadNameV1(tmkwdo target, tmkwfp reader)
        {
            string text = reader.yqtqmt();
            string text2 = reader.yqtqmt();
            tmkwem tmkwem = new tmkwem(text, text2);
            tmkwem.ruqnnu = reader.yqtqmt();
            tmkwem.ruqnnw = reader.yqtqmt();

            string text3 = tmkwem.ToString();

            if (!string.IsNullOrEmpty(text3))
            {
                target.wcwbkq.Add(text3);
            }
        }

        /// <summary>
        /// The first string is always read and goes to the tmkwem constructor. The other three
        /// parts follow only when their bits are set.
        /// </summary>
        private void ReadNameV2(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(5));
            tmkwem tmkwem = new tmkwem(reader.yqtqmt());

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                tmkwem.ruqnnv = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwem.ruqnnu = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwem.ruqnnw = reader.yqtqmt();
            }

            string text = tmkwem.ToString();

            if (!string.IsNullOrEmpty(text))
            {
                target.wcwbkq.Add(text);
            }
        }

        /// <summary>
        /// Builds a new tmkwbd from up to four flagged strings. target.wcwbko is always replaced,
        /// even when no bits are set.
        /// </summary>
        private void ReadOwnerV1(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(1));
            tmkwbd tmkwbd = new tmkwbd();

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                tmkwbd.hslcnu = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwbd.Name = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwbd.hslcnx = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                tmkwbd.hslcnv = reader.yqtqmt();
            }

            target.wcwbko = tmkwbd;
        }

        /// <summary>
        /// Extends ReadOwnerV1 with hslcnw and a byte array in hslcny, both read after the four
        /// shared fields.
        /// </summary>
        private void ReadOwnerV2(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(33));
            tmkwbd tmkwbd = new tmkwbd();

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                tmkwbd.hslcnu = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwbd.Name = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwbd.hslcnx = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                tmkwbd.hslcnv = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(1)))
            {
                tmkwbd.hslcnw = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(3)))
            {
                tmkwbd.hslcny = reader.yqtqmx();
            }

            target.wcwbko = tmkwbd;
        }

        /// <summary>
        /// Fills a tmkwbo from up to six flagged strings. Like the owner readers, it always
        /// replaces target.wcwbkp.
        /// </summary>
        private void ReadContact(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(33));
            tmkwbo tmkwbo = new tmkwbo();

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                tmkwbo.meqlig = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwbo.Name = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwbo.meqlih = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                tmkwbo.meqlii = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(1)))
            {
                tmkwbo.meqlij = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(3)))
            {
                tmkwbo.meqlik = reader.yqtqmt();
            }

            target.wcwbkp = tmkwbo;
        }

        /// <summary>
        /// Null or empty keywords are consumed from the reader but not added to wcwbkr.
        /// </summary>
        private void ReadKeyword(tmkwdo target, tmkwfp reader)
        {
            string text = reader.yqtqmt();

            if (!string.IsNullOrEmpty(text))
            {
                target.wcwbkr.Add(text);
            }
        }

        /// <summary>
        /// The fields are read in this order: flags, an optional description, an optional name,
        /// then a byte array that is always present. When flagged off, description stays null and
        /// name stays empty.
        /// </summary>
        private void ReadTextAttachment(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(4));
            string description = null;

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                description = reader.yqtqmt();
            }

            string name = string.Empty;

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                name = reader.yqtqmt();
            }

            byte[] bytes = reader.yqtqmx();

            // Decodes the whole array as UTF-8, so an empty array gives an empty string.
            string text = Encoding.UTF8.GetString(bytes, tmless.cilcdv(0), bytes.Length);

            tmkvzz attachment;

            if (formatRegistry != null)
            {
                attachment = formatRegistry.rmghxi(name);
            }
            else
            {
                attachment = new tmkvzz(name);
            }

            attachment.eliqgq = text;
            attachment.yqbrfq = description;
            target.wcwbkt.Add(attachment);
        }

        /// <summary>
        /// The name is read before the flags-controlled fields and is used to create the attachment
        /// before any of them are assigned.
        /// </summary>
        private void ReadBinaryAttachment(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(3));
            string text = reader.yqtqmt();
            tmkvzy attachment = null;

            if (formatRegistry != null)
            {
                attachment = formatRegistry.rmghxh(text);
            }
            else
            {
                attachment = new tmkvzy(text);
            }

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                attachment.yqbrfq = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                attachment.yqbrfs = reader.yqtqmv();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                attachment.yqbrfr = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                attachment.yqbrfu = reader.yqtqmx();
            }

            if (HasFlag(num, tmless.cilcdv(1)))
            {
                attachment.yqbrft = reader.yqtqmx();
            }

            target.wcwbks.Add(attachment);
        }

        /// <summary>
        /// Reads a type code and subtracts a fixed offset; a difference of 0 to 6 picks one item
        /// reader. For example, a difference of 3 goes to ReadNumberItem. Any other code leaves
        /// item null and adds nothing to wcwbku.
        /// </summary>
        private void ReadItemV1(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(5));
            tmkwdd item;

            switch (num - tmless.cilcdv(2))
            {
                case 0:
                    item = ReadTextItem(reader);
                    break;
                case 1:
                    item = ReadLinkItem(reader);
                    break;
                case 2:
                    item = ReadDataItem(reader);
                    break;
                case 3:
                    item = ReadNumberItem(reader);
                    break;
                case 4:
                    item = ReadFlagItem(reader);
                    break;
                case 5:
                    item = ReadFlagItemWithNote(reader);
                    break;
                case 6:
                    item = ReadCustomItem(reader);
                    break;
                default:
                    item = null;
                    break;
            }

            if (item != null)
            {
                target.wcwbku.Add(item);
            }
        }

        /// <summary>
        /// Same dispatch table as ReadItemV1.
        /// </summary>
        private void ReadItemV2(tmkwdo target, tmkwfp reader)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(5));
            tmkwdd item;

            switch (num - tmless.cilcdv(2))
            {
                case 0:
                    item = ReadTextItem(reader);
                    break;
                case 1:
                    item = ReadLinkItem(reader);
                    break;
                case 2:
                    item = ReadDataItem(reader);
                    break;
                case 3:
                    item = ReadNumberItem(reader);
                    break;
                case 4:
                    item = ReadFlagItem(reader);
                    break;
                case 5:
                    item = ReadFlagItemWithNote(reader);
                    break;
                case 6:
                    item = ReadCustomItem(reader);
                    break;
                default:
                    item = null;
                    break;
            }

            if (item != null)
            {
                target.wcwbku.Add(item);
            }
        }

        /// <summary>
        /// Each item reader has its own flags. The first bit brings in ReadItemCommon, so shared
        /// fields come before the type-specific ones.
        /// </summary>
        private tmkwdd ReadTextItem(tmkwfp reader)
        {
            tmkwdf tmkwdf = new tmkwdf();
            int num = (int)reader.yqtqmn(tmless.cilcdv(5));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                ReadItemCommon(reader, tmkwdf);
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwdf.wckdjm = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwdf.wckdjn = reader.yqtqmt();
            }

            return tmkwdf;
        }

        private tmkwdd ReadLinkItem(tmkwfp reader)
        {
            tmkwdg tmkwdg = new tmkwdg();
            int num = (int)reader.yqtqmn(tmless.cilcdv(5));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                ReadItemCommon(reader, tmkwdg);
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwdg.bnswyr = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwdg.bnswys = reader.yqtqmt();
            }

            return tmkwdg;
        }

        /// <summary>
        /// The second flagged field is a raw byte array from yqtqmx rather than a string.
        /// </summary>
        private tmkwdd ReadDataItem(tmkwfp reader)
        {
            tmkwdh tmkwdh = new tmkwdh();
            int num = (int)reader.yqtqmn(tmless.cilcdv(5));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                ReadItemCommon(reader, tmkwdh);
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwdh.lnslim = reader.yqtqmt();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwdh.lnslin = reader.yqtqmx();
            }

            return tmkwdh;
        }

        /// <summary>
        /// Three numeric fields are read with yqtqmw and cast to int. rjsewy is built with the
        /// TimeSpan ticks constructor, so a value of 10,000,000 becomes one second.
        /// </summary>
        private tmkwdd ReadNumberItem(tmkwfp reader)
        {
            tmkwdi tmkwdi = new tmkwdi();
            int num = (int)reader.yqtqmn(tmless.cilcdv(33));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                ReadItemCommon(reader, tmkwdi);
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwdi.rjsewu = (int)reader.yqtqmw();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwdi.rjseww = (int)reader.yqtqmw();
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                tmkwdi.rjsewv = (int)reader.yqtqmw();
            }

            if (HasFlag(num, tmless.cilcdv(1)))
            {
                tmkwdi.rjsewy = new TimeSpan(reader.yqtqmr());
            }

            if (HasFlag(num, tmless.cilcdv(3)))
            {
                tmkwdi.rjsewz = reader.yqtqmt();
            }

            return tmkwdi;
        }

        /// <summary>
        /// wanohp gets one of two fixed strings chosen by a boolean, and wanohr stores a second
        /// boolean as is.
        /// </summary>
        private tmkwdd ReadFlagItem(tmkwfp reader)
        {
            tmkwdj tmkwdj = new tmkwdj();
            int num = (int)reader.yqtqmn(tmless.cilcdv(5));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                ReadItemCommon(reader, tmkwdj);
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwdj.wanohp = reader.yqtqmm() ? tmkwoh.acrifb(tmlesr.cilcds(111299), tmless.cilcdv(1657)) : tmkwoh.acrifb(tmlesr.cilcds(111317), tmless.cilcdv(1462));
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwdj.wanohr = reader.yqtqmm();
            }

            return tmkwdj;
        }

        /// <summary>
        /// Like ReadFlagItem but with its own pair of strings and a further flagged wanohq string.
        /// Both produce a tmkwdj.
        /// </summary>
        private tmkwdd ReadFlagItemWithNote(tmkwfp reader)
        {
            tmkwdj tmkwdj = new tmkwdj();
            int num = (int)reader.yqtqmn(tmless.cilcdv(1));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                ReadItemCommon(reader, tmkwdj);
            }

            if (HasFlag(num, tmless.cilcdv(2)))
            {
                tmkwdj.wanohp = reader.yqtqmm() ? tmkwoh.acrifb(tmlesr.cilcds(111256), tmless.cilcdv(1659)) : tmkwoh.acrifb(tmlesr.cilcds(111330), tmless.cilcdv(1658));
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                tmkwdj.wanohr = reader.yqtqmm();
            }

            if (HasFlag(num, tmless.cilcdv(5)))
            {
                tmkwdj.wanohq = reader.yqtqmt();
            }

            return tmkwdj;
        }

        /// <summary>
        /// The type name must not be empty. formatRegistry.wouwmw must resolve it to an item, or a
        /// tmkvyg is thrown that includes the name.
        /// </summary>
        private tmkwdd ReadCustomItem(tmkwfp reader)
        {
            string text = reader.yqtqmt();

            if (text.Length == 0)
            {
                throw new tmkvyg((tmkwbi)tmless.cilcdv(16));
            }

            tmkwdd item = formatRegistry.wouwmw(text);

            if (item == null)
            {
                throw new tmkvyg(string.Format(tmkwoh.acrifb(tmlesr.cilcds(111295), tmless.cilcdv(1660)), text));
            }

            tmkwai tmkwai = item as tmkwai;

            // Only items that are tmkwai carry a body. For any other item nothing more is read
            // from the reader.
            if (tmkwai == null)
            {
                return item;
            }

            // After yqtqml, a length is read. When it passes the check, that many bytes are taken
            // and handed to wujhfe through a BinaryReader, which is disposed with its
            // MemoryStream.
            reader.yqtqml();
            int length = reader.yqtqmq();

            if (length > tmless.cilcdv(0))
            {
                using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(reader.yqtqmp(length))))
                {
                    tmkwai.wujhfe(binaryReader);
                }
            }

            return item;
        }

        /// <summary>
        /// Reads the fields shared by all item kinds under their own flags value.
        /// </summary>
        private void ReadItemCommon(tmkwfp reader, tmkwdd item)
        {
            int num = (int)reader.yqtqmn(tmless.cilcdv(5));

            if (HasFlag(num, tmless.cilcdv(0)))
            {
                item.yqbrfq = reader.yqtqmt();
            }

            // The boolean is read and discarded. It must still be consumed so that the following
            // yqbrfs read starts at the right value.
            if (HasFlag(num, tmless.cilcdv(2)))
            {
                reader.yqtqmm();
            }

            if (HasFlag(num, tmless.cilcdv(4)))
            {
                item.yqbrfs = reader.yqtqmv();
            }
        }

        /// <summary>
        /// The current format is reused only when its ywtvdy equals the name read, using an
        /// ordinal, case-sensitive comparison. Otherwise the registry is asked, and a name it
        /// cannot resolve raises NotSupportedException.
        /// </summary>
        private void ReadFormat(tmkwdo target, tmkwfp reader)
        {
            string text = reader.yqtqmt();
            tmkway format = jckkpj;

            if (format != null && format.ywtvdy != text)
            {
                format = null;
            }

            if (format == null)
            {
                format = FindFormat(text);
            }

            if (format == null)
            {
                throw new NotSupportedException(string.Format(tmkwoh.acrifb(tmlesr.cilcds(111122), tmless.cilcdv(1661)), text));
            }

            // currentFormat is assigned only after ReadFormatData returns, so a failure while
            // reading the data leaves the previous format in place.
            ReadFormatData(format, reader);
            currentFormat = format;
        }

        /// <summary>
        /// Only formats that are tmkwai read extra data. The data is a byte array taken after
        /// yqtqml, and an empty array skips wujhfe.
        /// </summary>
        private static void ReadFormatData(tmkway format, tmkwfp reader)
        {
            tmkwai tmkwai = format as tmkwai;

            if (tmkwai == null)
            {
                return;
            }

            reader.yqtqml();
            byte[] array = reader.yqtqmx();

            if (array.Length != 0)
            {
                using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(array)))
                {
                    tmkwai.wujhfe(binaryReader);
                }
            }
        }

        private tmkway FindFormat(string name)
        {
            if (formatRegistry == null)
            {
                return null;
            }

            return formatRegistry.kmtnjm(name);
        }

        /// <summary>
        /// Records the position of the reader's qmqagj stream after yqtqml and before the bytes are
        /// read. It returns that offset and replaces payloadBytes with the array.
        /// </summary>
        private int ReadPayload(tmkwdo target, tmkwfp reader)
        {
            reader.yqtqml();
            int result = (int)reader.qmqagj.Position;
            payloadBytes = reader.yqtqmx();
            return result;
        }

        /// <summary>
        /// Shifts a base value left by the masked bit index and reports, as an unsigned comparison,
        /// whether the result shares any set bit with flags.
        /// </summary>
        private static bool HasFlag(int flags, int bit)
        {
            return (uint)(flags & (tmless.cilcdv(2) << (bit & tmless.cilcdv(88)))) > (uint)tmless.cilcdv(0);
        }
    }
}
