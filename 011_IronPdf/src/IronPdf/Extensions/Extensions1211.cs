/*
 * Converts `*` and `?` wildcards into anchored regular expressions, and checks whether text
 * contains any regex metacharacters. RuntimeEnvironmentInfo is a single shared instance, built in
 * its static constructor. Most of its properties read their values from seyqjv, seyqjq and seyqjc;
 * one also reports the process bitness. FixedValueSource answers khlpae with a constant string.
 * The two serializers copy a model's string fields between XML and the model: wohppp scans an
 * XmlReader to its end and fills the model, and wohppq writes each field for which seyqhp.euvsif
 * returns false to an XmlWriter.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class WildcardRegex : Regex
    {
        /// <summary>
        /// Escapes the whole wildcard first so every regex character becomes literal, then turns
        /// the escaped \* and \? back into .* and a single dot; for example a*.txt becomes
        /// \Aa.*\.txt\z. The \A and \z anchors require the pattern to match the entire input rather
        /// than a substring.
        /// </summary>
        public static string ToPattern(string wildcard)
        {
            return @"\A"
                   + Regex.Escape(wildcard).Replace(@"\*", ".*").Replace(@"\?", ".") + @"\z";
        }

        /// <summary>
        /// Returns true only when text contains none of the listed characters; a backslash is not
        /// among them. A null text throws here.
        /// </summary>
        public static bool IsPlainText(string text)
        {
            return text.IndexOfAny(@"^${}[]().|?*+".ToCharArray()) == -1;
        }

        /// <summary>
        /// The wildcard is converted before the base Regex constructor receives it, so the instance
        /// matches the converted pattern rather than the raw wildcard text.
        /// </summary>
        public WildcardRegex(string wildcard) : base(ToPattern(wildcard))
        {
        }

        public WildcardRegex(string wildcard, RegexOptions options) : base(ToPattern(wildcard), options)
        {
        }
    }

    internal sealed class RuntimeEnvironmentInfo : seyqhe
    {
        /// <summary>
        /// Assigned once in the static constructor, so all callers share the same object.
        /// </summary>
        public static readonly RuntimeEnvironmentInfo Instance;

        static RuntimeEnvironmentInfo()
        {
            Instance = new RuntimeEnvironmentInfo();
        }

        public bool pdwqwt
        {
            get { return seyqjv.qaeblu; }
        }

        public string pdwqwu
        {
            get { return seyqjv.qaeblv; }
        }

        /// <summary>
        /// Passes a DateTime? with no value to seyqjq.pvbysg.
        /// </summary>
        public bool pdwqwv
        {
            get { return seyqjq.pvbysg(new DateTime?()); }
        }

        public string pdwqwx
        {
            get { return seyqjc.aormjx; }
        }

        public string pdwqwz
        {
            get { return pdwqwx; }
        }

        public int pdwqww
        {
            get
            {
                try
                {
                    return seyqjc.aormjy;
                }
                catch (Exception)
                {
                    string processName = Process.GetCurrentProcess().ProcessName;
                    Process[] processByName =
                        Process.GetProcessesByName(processName);
                    return processByName.Length;
                }
            }
        }

        public string pdwqwy
        {
            get { return seyqjq.pvbysh(); }
        }

        public bool pdwqxa
        {
            get { return Environment.Is64BitProcess; }
        }

        /// <summary>
        /// Maps a null source to an empty string, so callers never receive null from this method
        /// for a missing source.
        /// </summary>
        public string vilqqz(seyqfy source)
        {
            string result;
            if (source == null)
                result = string.Empty;
            else
                result = source.khlpae;
            return result;
        }
    }

    internal sealed class FixedValueSource : seyqcg
    {
        public override string khlpae
        {
            get
            {
                // Every read returns this same literal.
                string result = "tPXZMHSOEKMWsKdvTJaoqmvHZTnZotJ";
                return result;
            }
        }
    }

    internal sealed class ElementXmlSerializer : seyqid, seyqiw
    {
        /// <summary>
        /// The same model passed to the base constructor, kept typed as seyqgu so its fields can be
        /// set and read directly.
        /// </summary>
        private readonly seyqgu item;

        public ElementXmlSerializer(seyqgu model) : base(model)
        {
            item = model;
        }

        /// <summary>
        /// Reads until the reader is exhausted and looks only at element nodes. An s684 element
        /// supplies grrjob from its s1253 attribute, and an s1254 element supplies grrjoc through
        /// tkixsz. Later matching elements overwrite earlier values, and a source that is not an
        /// XmlReader is ignored.
        /// </summary>
        public void wohppp(object source)
        {
            XmlReader reader = source as XmlReader;
            if (reader == null)
                return;

            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                    continue;

                if (reader.Name == "s684")
                {
                    int index;
                    for (index = 0; index < reader.AttributeCount; index++)
                    {
                        reader.MoveToAttribute(index);
                        // Attributes for which tkixsy returns true are skipped before their name
                        // is checked.
                        if (tkixsy(reader))
                            continue;

                        string attributeName = reader.Name;
                        if (attributeName != null && attributeName == "s1253")
                            item.grrjob = reader.Value;
                    }
                }
                else if (reader.Name == "s1254")
                {
                    item.grrjoc = tkixsz(reader);
                }
            }
        }

        public void wohppq(object target)
        {
            XmlWriter writer = target as XmlWriter;
            if (writer == null)
                return;

            // The attribute must be written before the element, because an XmlWriter accepts
            // attributes only while the current start tag is still open. Writing child content
            // first would make this attribute write fail.
            if (!seyqhp.euvsif(item.grrjob))
                writer.WriteAttributeString("s1255", item.grrjob);

            if (!seyqhp.euvsif(item.grrjoc))
                writer.WriteElementString("s1256", item.grrjoc);
        }
    }

    internal sealed class AttributeXmlSerializer : seyqid, seyqiw
    {
        private readonly seyqgv item;

        public AttributeXmlSerializer(seyqgv model) : base(model)
        {
            item = model;
        }

        /// <summary>
        /// Scans each s1257 element and copies its recognised attributes into the model; values
        /// from later s1257 elements overwrite earlier ones.
        /// </summary>
        public void wohppp(object source)
        {
            XmlReader reader = source as XmlReader;
            if (reader == null)
                return;

            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                    continue;

                if (reader.Name != "s1257")
                    continue;

                int index;
                for (index = 0; index < reader.AttributeCount; index++)
                {
                    reader.MoveToAttribute(index);
                    // Attributes for which tkixsy returns true are skipped without touching the
                    // model.
                    if (tkixsy(reader))
                        continue;

                    string attributeName = reader.Name;
                    if (attributeName == null)
                        continue;

                    if (attributeName == "s1258")
                        item.snlwug = reader.Value;
                    else if (attributeName == "s1259")
                        item.snlwuh = reader.Value;
                    else if (attributeName == "s1260")
                        item.snlwuh = reader.Value;
                }
            }
        }

        /// <summary>
        /// Both values are written as attributes on the element the caller has already started.
        /// Each one is skipped when seyqhp.euvsif returns true for it.
        /// </summary>
        public void wohppq(object target)
        {
            XmlWriter writer = target as XmlWriter;
            if (writer == null)
                return;

            if (!seyqhp.euvsif(item.snlwug))
                writer.WriteAttributeString("s1261", item.snlwug);

            if (!seyqhp.euvsif(item.snlwuh))
                writer.WriteAttributeString("s1262", item.snlwuh);
        }
    }
}
