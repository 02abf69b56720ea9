/*
 * Holds a metadata object built on ywnipg. Each constructor stores two entries through
 * iwoknz.yhcfhq and then calls lengmu; the one that takes a document first hands itself to
 * document.hylhdw.xcnngv. GenerateXmp joins fixed text fragments with identifiers, dates,
 * producer, creator and title read from vrjxlx.hylhdv into one string.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class PdfMetadata : ywnipg
    {
        public PdfMetadata()
        {
            // Both entries are written before lengmu runs.
            iwoknz.yhcfhq(ywnjqk.llstbl("", 61669), ywnjqk.llstbl("", 60122));
            iwoknz.yhcfhq(ywnjqk.llstbl("", 62271), ywnjqk.llstbl("", 60261));
            lengmu();
        }

        public PdfMetadata(ywniph document) : base(document)
        {
            // Registers this object with the document before any entry is set.
            document.hylhdw.xcnngv(this);
            iwoknz.yhcfhq(ywnjqk.llstbl("", 63033), ywnjqk.llstbl("", 59275));
            iwoknz.yhcfhq(ywnjqk.llstbl("", 57672), ywnjqk.llstbl("", 59572));
            lengmu();
        }

        private string GenerateXmp()
        {
            // When abmjjp is false, both identifiers are the text of Guid.Empty; otherwise each
            // one gets its own new Guid.
            var documentId = (vrjxlx.hylhdv.abmjjp ? Guid.NewGuid() : Guid.Empty).ToString();
            var instanceId = (vrjxlx.hylhdv.abmjjp ? Guid.NewGuid() : Guid.Empty).ToString();

            // Creation and modification dates come from the same abmjji value in the same format,
            // so the two strings are always equal.
            var creationDate = vrjxlx.hylhdv.abmjji.ToString(ywnjqk.llstbl("", 60505));
            var modificationDate = vrjxlx.hylhdv.abmjji.ToString(ywnjqk.llstbl("", 60505));
            var producer = vrjxlx.hylhdv.abmjjj;
            var creator = vrjxlx.hylhdv.abmjjm;
            var title = vrjxlx.hylhdv.abmjjo;

            // The modification date goes into two places in the result, and producer, creator and
            // title are inserted as they are.
            return ywnjqk.llstbl("", 59591) + documentId +
                   ywnjqk.llstbl("", 63216) + instanceId +
                   ywnjqk.llstbl("", 60807) + creationDate +
                   ywnjqk.llstbl("", 57826) + modificationDate +
                   ywnjqk.llstbl("", 59553) + producer +
                   ywnjqk.llstbl("", 60653) + modificationDate +
                   ywnjqk.llstbl("", 63685) + creator +
                   ywnjqk.llstbl("", 62737) + title +
                   ywnjqk.llstbl("", 58594);
        }

        /// <summary>
        /// Key names whose attributes pair the subtype key with XML and the type key with Metadata.
        /// </summary>
        internal class Keys : ywniow
        {
            [ywnioj(ywnioi.cngxqp | ywnioi.cngxro, fhxrlz = "XML")]
            public const string Subtype = "/Subtype";

            [ywnioj(ywnioi.cngxqp | ywnioi.cngxro, fhxrlz = "Metadata")]
            public const string Type = "/Type";
        }
    }
}
