/*
 * Defines the XmlSerializer shape of a course config.xml. The <config> root holds course metadata,
 * a list of locales each with an installed flag, details of a source course, and supported video
 * types. Deserialize and Write delegate to the CourseXmlDoc base helpers. Field initializers
 * supply values when an element is absent on reading or never set before writing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DorveNex
{
    /// <summary>
    ///     Serializer for the config.xml file
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", ElementName = "config")]
    [XmlType(AnonymousType = true)]
    public class CourseConfig : CourseXmlDoc
    {
        #region Variables

        /// <summary>
        /// The public field names become the element names, so renaming a field changes the XML
        /// format.
        /// </summary>
        [XmlElement] public bool editable = true;
        [XmlElement] public string version;
        [XmlElement] public string minQuatetroVersion;

        [XmlElement] public string author = "SymeRex";

        [XmlElement] public string date;

        [XmlElement] public uint duration = 1;

        [XmlElement] public string defaultlocale = "en-US";

        /// <summary>
        /// Serialized as &lt;locales&gt;&lt;locale
        /// installed="true"&gt;en-US&lt;/locale&gt;&lt;/locales&gt;, the shape CourseInfo reads
        /// back.
        /// </summary>
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("locale", Form = XmlSchemaForm.Unqualified)]
        public List<Locale> locales = new List<Locale>();

        [XmlElement] public string level = "1";

        [XmlElement] public string name;

        [XmlElement] public string code;

        [XmlElement] public uint questions;

        /// <summary>
        /// Always instantiated, so a &lt;derivedFrom&gt; element is written even when every source
        /// field is empty.
        /// </summary>
        [XmlElement] public DerivedFrom derivedFrom = new DerivedFrom();

        /// <summary>
        /// Null by default, so the element is left out unless it is assigned.
        /// </summary>
        [XmlElement] public TVersion ToolsVersion;

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("videotype", Form = XmlSchemaForm.Unqualified)]
        public List<videotype> videosupport = new List<videotype>();

        [XmlElement] public bool manualAdvance;
        [XmlElement] public bool isHdCourse;
        #endregion

        /// <summary>
        /// Hides the base Deserialize. On failure it throws a new Exception with the same message
        /// whose inner exception is the original's inner exception, not the original itself.
        /// </summary>
        public static new CourseConfig Deserialize(string xmlpath)
        {
            try
            {
                return (CourseConfig) Deserialize<CourseConfig>(xmlpath);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        // Write out the serialized class
        public void Write(string outpath)
        {
            Write(outpath, this);
        }

        // Class for storing locale information
        [Serializable]
        public class Locale
        {
            /// <summary>
            /// The locale code is written as the element's text content.
            /// </summary>
            [XmlText] public string Value;

            [XmlAttribute] public bool installed = true;

            public Locale()
            {
            }

            public Locale(string value, bool installed = true)
            {
                Value = value;
                this.installed = installed;
            }
        }

        // Class for storing version information
        [Serializable]
        public class TVersion
        {
            [XmlAttribute] public string name;
            [XmlText] public string Value;

            [XmlAttribute] public string DorveNexV;

            [XmlAttribute] public string hostVersion;
        }

        // Class for storing information about a source course
        [Serializable]
        public class DerivedFrom
        {
            [XmlElement] public string courseAuthor;
            [XmlElement] public string courseCode;
            [XmlElement] public string courseName;
            [XmlElement] public string importLocale;
            [XmlElement] public string courseVersion;
        }

        [Serializable]
        public class videotype
        {
            /// <summary>
            /// The video type is the element text, with suffix as an attribute.
            /// </summary>
            [XmlText] public string Value;

            [XmlAttribute] public string suffix;
        }
    }
}
