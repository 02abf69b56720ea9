/*
 * Maps a ywnebp settings object to and from XML: yiwazb walks an XmlReader and fills the object's
 * nullable fields, and yiwazc writes them back through an XmlWriter. Reading takes three integer
 * attributes and one TimeSpan attribute from one matching element, plus a text value that oqkcnr
 * takes from another element. Writing emits each attribute only when its field has a value, then
 * writes the element. Both methods work on the same instance passed to the constructor, so values
 * loaded by a read are the ones a later write sees.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class ywnecp : ywnecn, ywnedg
    {
        /// <summary>
        /// This is the same instance handed to the base constructor, and yiwazb changes it in place
        /// rather than building a new one.
        /// </summary>
        private readonly ywnebp settings;
        public ywnecp(ywnebp source) : base(source)
        {
            settings = source;
        }
        /// <summary>
        /// Consumes the reader to its end, and input that is not an XmlReader leaves the settings
        /// untouched. Only items that are found get assigned, so fields whose attributes or element
        /// are absent keep their previous values.
        /// </summary>
        public void yiwazb(object input)
        {
            System.Xml.XmlReader reader = input as System.Xml.XmlReader;
            if (reader == null)
            {
                return;
            }
            while (reader.Read())
            {
                if (reader.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("", 58631), ywnjqh.llstbb(451)))
                {
                    // Attributes are visited by index; those that oqkcnq accepts are skipped, and
                    // unmatched names are ignored.
                    for (int index = 0; index < reader.AttributeCount; index++)
                    {
                        reader.MoveToAttribute(index);
                        if (oqkcnq(reader))
                        {
                            continue;
                        }
                        string name = reader.Name;
                        if (name == null)
                        {
                            continue;
                        }
                        if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 62101), ywnjqh.llstbb(1369)))
                        {
                            // XmlConvert.ToInt32 throws on non-numeric or out-of-range text, for
                            // example "12" gives 12 but "3000000000" throws OverflowException, and
                            // nothing here catches it.
                            settings.joasnm = new System.Nullable<int>(System.Xml.XmlConvert.ToInt32(reader.Value));
                        }
                        else if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 58212), ywnjqh.llstbb(1370)))
                        {
                            settings.joasnn = new System.Nullable<int>(System.Xml.XmlConvert.ToInt32(reader.Value));
                        }
                        else if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 60954), ywnjqh.llstbb(1371)))
                        {
                            settings.joasno = new System.Nullable<int>(System.Xml.XmlConvert.ToInt32(reader.Value));
                        }
                        else if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 57379), ywnjqh.llstbb(1182)))
                        {
                            // Expects an XML Schema duration, so "PT1H30M" becomes 1 hour 30
                            // minutes while "01:30:00" throws FormatException.
                            settings.joasnq = new System.Nullable<System.TimeSpan>(System.Xml.XmlConvert.ToTimeSpan(reader.Value));
                        }
                    }
                }
                else if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("", 62878), ywnjqh.llstbb(1372)))
                {
                    settings.joasnr = oqkcnr(reader);
                }
            }
        }
        /// <summary>
        /// Attributes attach to whatever element the writer has open, so the caller must have
        /// started an element and not yet written content into it.
        /// </summary>
        public void yiwazc(object output)
        {
            System.Xml.XmlWriter writer = output as System.Xml.XmlWriter;
            if (writer == null)
            {
                return;
            }
            System.Nullable<int> value = settings.joasnm;
            // An unset nullable field produces no attribute at all, so it round-trips as absent
            // rather than as an empty value.
            if (value.HasValue)
            {
                writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 62583), ywnjqh.llstbb(743)), System.Xml.XmlConvert.ToString(value.Value));
            }
            value = settings.joasnn;
            if (value.HasValue)
            {
                writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 59753), ywnjqh.llstbb(1373)), System.Xml.XmlConvert.ToString(value.Value));
            }
            value = settings.joasno;
            if (value.HasValue)
            {
                writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 63014), ywnjqh.llstbb(1374)), System.Xml.XmlConvert.ToString(value.Value));
            }
            System.Nullable<System.TimeSpan> duration = settings.joasnq;
            if (duration.HasValue)
            {
                writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 58361), ywnjqh.llstbb(1375)), System.Xml.XmlConvert.ToString(duration.Value));
            }
            // This comes last because writing element content closes the open start tag, and any
            // attribute written after it would throw InvalidOperationException.
            if (!ywnebz.ulbmuo(settings.joasnr))
            {
                writer.WriteElementString(ywnenj.jkpsbk(ywnjqk.llstbl("", 58620), ywnjqh.llstbb(741)), settings.joasnr);
            }
        }
    }
}
