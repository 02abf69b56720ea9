/*
 * Collects a document's header parts (preamble, font, color, style and list tables, list
 * overrides, info, generator and settings groups, and two default-formatting objects) and writes
 * them to a stream in a fixed order. Initialize must run before any add, register or lookup call,
 * because it creates every part. Register and add calls forward to the matching table, and the
 * register calls return the index that table hands back. Writing runs WriteDefaults once into a
 * mumdzj, then writes each part, then runs WriteDefaults again on the real stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds and writes the header tables and default formatting of a document.
    /// </summary>
    internal sealed class DocumentHeader : mumdwc
    {
        /// <summary>
        /// Byte tags built once when the type loads; WriteDefaults writes each one ahead of the
        /// defaults when either defaults object asks for it.
        /// </summary>
        private static readonly byte[] secondDefaultsTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 60376));
        private static readonly byte[] firstDefaultsTag = mumdtj.vqkxrf(mumfwt.eyypbu("", 62375));

        /// <summary>
        /// Every part below is null until Initialize runs, so calls made before it fail on a null
        /// field.
        /// </summary>
        private mumdyt preamble;
        private mumdwu colorTable;
        private mumdww fontTable;
        private mumdtr secondaryDefaults;
        private mumdyx listOverrides;
        private mumdtr primaryDefaults;
        private mumdyz infoGroup;
        private mumdyf listTable;
        private mumdza documentSettings;
        private mumdzc generatorGroup;
        private mumdwy styleSheet;

        protected internal DocumentHeader(DocumentWriter writer)
            : base(writer)
        {
        }

        /// <summary>
        /// Returns a new mumdyi with the given kind in every case: null gives one built from the
        /// kind alone, mumdyi and mumdyh sources get their own constructor overloads, and any other
        /// mumdtr uses the general one.
        /// </summary>
        private mumdyi CreateDefaults(mumdtr source, int kind)
        {
            if (source == null)
            {
                return new mumdyi(bjrfuv, kind);
            }
            if (source is mumdyi)
            {
                return new mumdyi(bjrfuv, (mumdyi)source, kind);
            }
            if (source is mumdyh)
            {
                return new mumdyi(bjrfuv, (mumdyh)source, kind);
            }
            return new mumdyi(bjrfuv, source, kind);
        }

        protected internal void Initialize()
        {
            preamble = new mumdyt(bjrfuv);
            colorTable = new mumdwu(bjrfuv);
            fontTable = new mumdww(bjrfuv);
            listTable = new mumdyf(bjrfuv);
            styleSheet = new mumdwy(bjrfuv);
            infoGroup = new mumdyz(bjrfuv);
            generatorGroup = new mumdzc(bjrfuv);
            documentSettings = new mumdza(bjrfuv);
            // The kinds 1 and mumfwq.eyypbk(6) match the ones WriteDefaults passes to
            // CreateDefaults for the same two slots.
            primaryDefaults = new mumdyi(bjrfuv, 1);
            secondaryDefaults = new mumdyi(bjrfuv, mumfwq.eyypbk(6));
            listOverrides = new mumdyx(bjrfuv);
        }

        public void AddInfo(mumdyy info)
        {
            infoGroup.qqetar(info);
        }

        public void AddList(mumdyc list)
        {
            listTable.enioaw(list);
        }

        public int RegisterColor(mumdwt color)
        {
            return colorTable.slksqc(color);
        }

        public int RegisterFont(mumdwv font)
        {
            return fontTable.teagqg(font);
        }

        public int GetListIndex(mumdyc list)
        {
            return listTable.enioax(list);
        }

        public mumdyf GetListTable()
        {
            return listTable;
        }

        public mumdza GetDocumentSettings()
        {
            return documentSettings;
        }

        public mumdwx FindStyle(string name)
        {
            return styleSheet.iqivwj(name);
        }

        public void AddStyle(mumdwx style)
        {
            styleSheet.iqivwk(style);
        }

        /// <summary>
        /// Null is accepted here, since CreateDefaults turns a null slot into a fresh object at
        /// write time.
        /// </summary>
        public void SetSecondaryDefaults(mumdtr defaults)
        {
            secondaryDefaults = defaults;
        }

        public void SetPrimaryDefaults(mumdtr defaults)
        {
            primaryDefaults = defaults;
        }

        public override void xtysvf(Stream stream)
        {
            // This first pass sends its output to a mumdzj instead of the caller's stream.
            WriteDefaults(new mumdzj());
            preamble.wcnlkk(stream);
            fontTable.wcnlkk(stream);
            colorTable.wcnlkk(stream);
            styleSheet.wcnlkk(stream);
            listTable.wcnlkk(stream);
            listOverrides.xtysvf(stream);
            infoGroup.xtysvf(stream);
            generatorGroup.wcnlkk(stream);
            documentSettings.wcnlkk(stream);
            WriteDefaults(stream);
        }

        /// <summary>
        /// Both slots are rebuilt through CreateDefaults on every call, so the stored defaults
        /// objects are read but never written directly. Each tag is written at most once, even when
        /// both objects ask for it, and both objects are then told through cqiddp or cqiddo.
        /// Secondary defaults are written before primary ones, and the settings' daorpo output
        /// comes last.
        /// </summary>
        public void WriteDefaults(Stream stream)
        {
            mumdyi primary = CreateDefaults(primaryDefaults, 1);
            mumdyi secondary = CreateDefaults(secondaryDefaults, mumfwq.eyypbk(6));
            if (primary.cqiddn() || secondary.cqiddn())
            {
                stream.Write(firstDefaultsTag, 0, firstDefaultsTag.Length);
                primary.cqiddp();
                secondary.cqiddp();
            }
            if (primary.cqiddm() || secondary.cqiddm())
            {
                stream.Write(secondDefaultsTag, 0, secondDefaultsTag.Length);
                primary.cqiddo();
                secondary.cqiddo();
            }
            secondary.xtysvf(stream);
            primary.xtysvf(stream);
            documentSettings.daorpo(stream);
        }
    }
}
