/*
 * Maps element data objects to XML writers by their runtime type, reads and writes their
 * attributes, and turns XML into byte arrays by passing it node by node through a normalizer. The
 * file also holds small startup pieces: a process clock, a component registration step and a
 * provider name. ForElement picks the writer subclass. Each writer, built on ElementXmlHandler,
 * reads shared attributes through TryReadAttribute and writes its own fields through WriteXml.
 * XmlNormalizer takes either an XContainer or a string, opens a reader on it, and streams every
 * node through NormalizeNode into a UTF-16 writer with no indentation and no declaration.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal class ElementXmlHandler
    {
        private readonly ElementData _data;

        /// <summary>
        /// Tests the input against each data type in turn and returns the writer for the first
        /// match, so the order of the checks decides which writer a derived type gets. Null input,
        /// or a type not listed, falls through every check and yields null, so callers must check
        /// the result.
        /// </summary>
        public static IElementXmlWriter ForElement(ElementData xml)
        {
            var asinner = xml as BasicElementData;
            if (asinner != null) return new BasicElementXmlWriter(asinner);

            var asinner1 = xml as ExtendedElementData;
            if (asinner1 != null) return new ExtendedElementXmlWriter(asinner1);

            var asinner2 = xml as CustomElementData;
            if (asinner2 != null) return new CustomElementXmlWriter(asinner2);

            var asinner3 = xml as MeasuredElementData;
            if (asinner3 != null) return new MeasuredElementXmlWriter(asinner3);

            var asinner4 = xml as LabeledElementData;
            if (asinner4 != null) return new LabeledElementXmlWriter(asinner4);
            return null;
        }

        public ElementXmlHandler(ElementData xml)
        {
            _data = xml;
        }

        /// <summary>
        /// Expects the reader to be positioned on an attribute. Returns true only when the name
        /// matches one of the two names produced by StringCipher.Decrypt and the value has been
        /// stored. Any other name returns false and changes nothing, leaving that attribute to the
        /// caller.
        /// </summary>
        public bool TryReadAttribute(XmlReader reader)
        {
            var name = reader.Name;
            if (name == null) return false;

            if (name == StringCipher.Decrypt(EncryptedStrings.Get(127669), ConstantPool.Get(225)))
            {
                _data.RawText = reader.Value;
                return true;
            }

            if (name == StringCipher.Decrypt(EncryptedStrings.Get(127660), ConstantPool.Get(1987)))
            {
                // XmlConvert parses the xsd dateTime form and throws FormatException on anything
                // else. Taking .DateTime keeps the clock time as written and discards the offset,
                // so the same clock time at +02:00 and at UTC gives equal results.
                _data.Timestamp = XmlConvert.ToDateTimeOffset(reader.Value).DateTime;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shifts the input by an offset built from ConstantPool entries, then uses the shifted
        /// value to pick one of several constant-derived results.
        /// </summary>
        internal static int MapValue(int value)
        {
            switch (value - (-((ConstantPool.Get(2024) ^ ConstantPool.Get(2025)) + ConstantPool.Get(2026)) - ConstantPool.Get(2027)))
            {
            case 1:
                return ConstantPool.Get(2028) + ConstantPool.Get(2029) - ConstantPool.Get(2030);
            case 0:
                return ConstantPool.Get(2031) + ConstantPool.Get(2032) ^ ConstantPool.Get(2033);
            case 14:
                return -(-ConstantPool.Get(2034) - ConstantPool.Get(2035) ^ ConstantPool.Get(2036)) ^ ConstantPool.Get(2037);
            case 8:
                return -(-(ConstantPool.Get(2038) >> ConstantPool.Get(13) ^ ConstantPool.Get(2039)) ^ ConstantPool.Get(2040));
            case 15:
                return -~(ConstantPool.Get(432) << ConstantPool.Get(1));
            case 9:
                return ~ConstantPool.Get(2041) ^ ConstantPool.Get(2042);
            case 6:
                return -~(ConstantPool.Get(2043) ^ ConstantPool.Get(2044));
            case 11:
                return ~(ConstantPool.Get(2045) - ConstantPool.Get(2046) + ConstantPool.Get(2047));
            case 12:
                return ~(~ConstantPool.Get(2048) - ConstantPool.Get(2049)) - ConstantPool.Get(2050);
            case 7:
                return -ConstantPool.Get(2051) - ConstantPool.Get(2052);
            case 13:
                return -(((ConstantPool.Get(2053) ^ ConstantPool.Get(2054)) - ConstantPool.Get(2055) ^ ConstantPool.Get(2056)) - ConstantPool.Get(2057));
            case 25:
                return ~(~(ConstantPool.Get(2058) ^ ConstantPool.Get(2059)) - ConstantPool.Get(2060));
            case 24:
                return (ConstantPool.Get(2061) ^ ConstantPool.Get(2062)) - ConstantPool.Get(2063) >> ConstantPool.Get(33);
            case 17:
                return ConstantPool.Get(2064) + ConstantPool.Get(2065) - ConstantPool.Get(2066);
            // For any x, ~x ^ x sets every bit, so every unmatched input returns -1 whatever the
            // pool entry holds.
            default:
                return ~ConstantPool.Get(2067) ^ ConstantPool.Get(2067);
            }
        }
    }

    internal sealed partial class XmlNormalizer
    {
        private bool _flag;

        public XmlNormalizer()
        {
        }

        public byte[] NormalizeBytes(XContainer container)
        {
            using (var reader = container.CreateReader())
            {
                return NormalizeBytesImpl(reader);
            }
        }

        public byte[] NormalizeBytes(string xml)
        {
            // Comments and processing instructions are skipped while reading, so two strings that
            // differ only in those produce the same bytes.
            var settings = new XmlReaderSettings
            {
                IgnoreComments = true,
                IgnoreProcessingInstructions = true
            };

            using (var reader = XmlReader.Create(new StringReader(xml), settings))
            {
                return NormalizeBytesImpl(reader);
            }
        }

        private byte[] NormalizeBytesImpl(XmlReader reader)
        {
            var settings = new XmlWriterSettings
            {
                Encoding = Encoding.Unicode,
                Indent = false,
                OmitXmlDeclaration = true
            };

            // The writer is disposed before ToArray is called so its buffered output is flushed
            // into the stream. ToArray still works after the writer has closed the stream.
            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, settings))
            {
                // Each Read advances the reader by one node and NormalizeNode writes that node, so
                // the loop ends once the reader runs out of nodes.
                while (reader.Read())
                {
                    NormalizeNode(reader, writer);
                }
            }

            return stream.ToArray();
        }
    }

    internal sealed class MeasuredElementXmlWriter : ElementXmlHandler, IElementXmlWriter
    {
        private readonly MeasuredElementData _measured;

        public MeasuredElementXmlWriter(MeasuredElementData xml) : base(xml)
        {
            _measured = xml;
        }

        /// <summary>
        /// Output that is not an XmlWriter is ignored without error. The writer must be inside an
        /// open start tag. Attributes are written first because XmlWriter rejects attributes once
        /// child content such as the text element has been written. Numbers without a value are
        /// left out instead of being written as empty attributes.
        /// </summary>
        public void WriteXml(object output)
        {
            var writer = output as XmlWriter;
            if (writer == null) return;

            if (_measured.FirstNumber.HasValue)
                writer.WriteAttributeString(StringCipher.Decrypt(EncryptedStrings.Get(130059), ConstantPool.Get(2076)),
                    XmlConvert.ToString(_measured.FirstNumber.Value));

            if (_measured.SecondNumber.HasValue)
                writer.WriteAttributeString(StringCipher.Decrypt(EncryptedStrings.Get(130090), ConstantPool.Get(2077)),
                    XmlConvert.ToString(_measured.SecondNumber.Value));

            if (_measured.ThirdNumber.HasValue)
                writer.WriteAttributeString(StringCipher.Decrypt(EncryptedStrings.Get(130127), ConstantPool.Get(2078)),
                    XmlConvert.ToString(_measured.ThirdNumber.Value));

            if (_measured.Duration.HasValue)
                writer.WriteAttributeString(StringCipher.Decrypt(EncryptedStrings.Get(130164), ConstantPool.Get(1181)),
                    XmlConvert.ToString(_measured.Duration.Value));

            // Null or empty text writes no child element, so the element then carries only its
            // attributes.
            if (!TextHelper.IsNullOrEmpty(_measured.Text))
                writer.WriteElementString(StringCipher.Decrypt(EncryptedStrings.Get(130206), ConstantPool.Get(2079)),
                    _measured.Text);
        }
    }

    internal sealed class LabeledElementXmlWriter : ElementXmlHandler, IElementXmlWriter
    {
        private readonly LabeledElementData _labeled;

        public LabeledElementXmlWriter(LabeledElementData xml) : base(xml)
        {
            _labeled = xml;
        }

        /// <summary>
        /// Follows the same rules as the measured writer: output that is not an XmlWriter is
        /// skipped, attributes come before the content element, and absent values are omitted.
        /// </summary>
        public void WriteXml(object output)
        {
            var inst = output as XmlWriter;
            if (inst == null) return;

            if (!TextHelper.IsNullOrEmpty(_labeled.Name))
                inst.WriteAttributeString(StringCipher.Decrypt(EncryptedStrings.Get(130380), ConstantPool.Get(2083)),
                    _labeled.Name);

            if (_labeled.Flag.HasValue)
                inst.WriteAttributeString(StringCipher.Decrypt(EncryptedStrings.Get(130428), ConstantPool.Get(2084)),
                    XmlConvert.ToString(_labeled.Flag.Value));

            if (!TextHelper.IsNullOrEmpty(_labeled.Content))
                inst.WriteElementString(StringCipher.Decrypt(EncryptedStrings.Get(130479), ConstantPool.Get(2085)),
                    _labeled.Content);
        }
    }

    internal static class StartupClock
    {
        public static DateTime UtcStart
        {
            get { return _utcStart; }
        }

        /// <summary>
        /// Set once when the type is initialized, no later than the first read of UtcStart. It
        /// therefore records when the class was first needed, not necessarily when the process
        /// started.
        /// </summary>
        private static readonly DateTime _utcStart = DateTime.UtcNow;
    }

    internal sealed class ComponentRegistration
    {
        /// <summary>
        /// Each factory is keyed by a closed generic ComponentKey type, so a lookup must use the
        /// same ComponentKey&lt;T&gt; type to find it.
        /// </summary>
        public static void Register()
        {
            var registry = ServiceRegistry.Instance;
            registry.Register(typeof(ComponentKey<PrimaryComponent>), new PrimaryComponentFactory());
            registry.Register(typeof(ComponentKey<SecondaryComponent>), new SecondaryComponentFactory());
        }

        public ComponentRegistration()
        {
        }
    }

    internal sealed class DefaultProviderDescriptor : ProviderDescriptor
    {
        public override string Name
        {
            // The name is decoded on every read and nothing is cached.
            get { return StringCipher.Decrypt(EncryptedStrings.Get(130509), ConstantPool.Get(2086)); }
        }

        public DefaultProviderDescriptor()
        {
        }
    }
}
